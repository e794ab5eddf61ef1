/*
 * Drives a serial field bus as master: it opens a COM port at 7 data bits, even parity and one
 * stop bit, sends framed ASCII telegrams to device addresses 0 to 31, and hands each reply to a
 * Scanner until the scanner reports a complete telegram. Enquiry reads a register by code, and
 * Select writes a code=value pair with a block check byte. Both public entry points retry up to
 * ErrorRepeatCount times before throwing, and both update the counters in BusMonitor. Open must be
 * called, directly or through the two-argument constructor, before any telegram is sent, because
 * the port and scanner exist only between Open and Close.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
    public class LBus : IDisposable
    {
        /// <summary>
        /// Last successfully opened port number and baud rate; the parameterless Open reuses them,
        /// so before any Open it connects to COM1 at 57600 baud.
        /// </summary>
        private uint lastCOM = 1;
        private Int32 lastBaudrate = 57600;

        /// <summary>
        /// Valid logical addresses are 0 to 31, and TranslateAddress rejects anything else. Address
        /// 31 is the broadcast address and is refused for enquiries, because no single device would
        /// answer.
        /// </summary>
        private const int AddressRangeMin = 0;
        private const int AddressRangeMax = 31;
        private const int AddressUniversal = 0;
        private const int AddressBroadCast = 31;

        /// <summary>
        /// Public fields, unlike the XmlIgnore properties below, are written by XmlSerializer.
        /// ErrorRepeatCount is the number of extra attempts after the first failure, so the default
        /// of 1 gives two attempts in total.
        /// </summary>
        public TimeSpan ErrorWaitTime   = new TimeSpan(0, 0, 1);
        public int ErrorRepeatCount     = 1;
        public BusMonData BusMonitor    = new BusMonData();

        /// <summary>
        /// Both are null whenever the bus is closed, and IsClosed tests only the port.
        /// </summary>
        private SerialPort port;
        private Scanner scanner;

        /// <summary>
        /// The standard constructor for xml-serialisation
        /// </summary>
        /// <remarks><note type="warning">This parameterless constructor is needed for serialisation via <see cref="System.Xml.Serialization.XmlSerializer"/></note></remarks>
        public LBus() { ;}  // constructor needed for serialisation-process

        public LBus(uint COM, Int32  Baudrate)
        {
            Open(COM, Baudrate);
        }

        [XmlIgnore]
        public SerialPort Port
        {
            get { return port; }
            // Replacing the port first closes any existing one, so an earlier port is never left
            // open when a new one is assigned.
            set
            {
                if (port != null)
                {
                    port.Close();
                    port = null;
                }
                port = value;
            }
        }

        /// <summary>
        /// Value and Code expose the parts of the most recent reply as parsed by the scanner, so
        /// they are only meaningful after a successful Enquiry or Select and before Close.
        /// </summary>
        [XmlIgnore]
        public byte[] Value
        {
            get { return scanner.Value; }
        }

        [XmlIgnore]
        public byte[] Code
        {
            get { return scanner.Code; }
        }

        /// <summary>
        /// Tries a normal Close, and if that throws, still drops the port and scanner references so
        /// that IsClosed reports true afterwards.
        /// </summary>
        public void EmergencyClose()
        {
            try
            {
                this.Close();
            }
            catch
            {
                this.port       = null;
                this.scanner    = null;
            }
        }

        /// <summary>
        /// Closes this communication port
        /// </summary>
        public void Close()
        {
            if (Port != null)
                Port.Close();
            Port    = null;
            scanner = null;
        }

        /// <summary>
        /// Builds the port name from the number (3 becomes "COM3") and opens it with ASCII
        /// encoding. A new scanner is made for each session.
        /// </summary>
        public void Open(uint COM, Int32  Baudrate)
        {
            port = new SerialPort(
                string.Format("COM{0}", COM),
                Convert.ToInt32(Baudrate),
                Parity.Even, 7
                , StopBits.One);

            port.Encoding = System.Text.Encoding.ASCII;
            try { port.ReceivedBytesThreshold = 1; }
            catch (NotImplementedException) { } // 1 is the default; Mono implements no setter
            port.Open();

            scanner = new Scanner();

            // The settings are stored only after port.Open succeeds, so a failed open leaves the
            // previous reconnect settings unchanged.
            this.lastBaudrate   = Baudrate;
            this.lastCOM        = COM;
        }

        public void Open()
        {
            this.Open(this.lastCOM, this.lastBaudrate);
        }

        public bool IsClosed()
        {
            return (null == Port);
        }

        /// <summary>
        /// Scales the reply timeout with the baud rate. At 57600 baud, 1420800/57600 truncates to
        /// 24, giving 524 ms; at 9600 baud it gives 500+148 = 648 ms.
        /// </summary>
        public bool Enquiry(uint address, byte[] code)
        {
            int timeoutMs       = 500 + (1420800 / Port.BaudRate);
            TimeSpan timeout    = new TimeSpan(0, 0, 0, 0, timeoutMs);

            return this.Enquiry(address, code, timeout);
        }

        /// <summary>
        /// Retries the private enquiry until it succeeds or the retry budget runs out. A closed bus
        /// returns false instead of retrying. Each failure waits 300 ms; with ErrorRepeatCount = 1,
        /// the first failure is logged as a warning and the second throws with the first cause as
        /// the inner exception.
        /// </summary>
        public bool Enquiry(uint address, byte[] code, TimeSpan timeout)
        {
            int counter = 0;
            while (true)
            {
                try
                {
                    return this.enquiry(address, code, timeout);
                }
                catch (Exception ex)
                {
                    if (this.IsClosed())
                        return false;

                    Thread.Sleep(300);
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    counter++;
                    if (counter > this.ErrorRepeatCount)
                        throw new Exception( string.Format("Enquiry telegram with code \"{0}\" failed.", encoding.GetString(code))
                                            , ex);
                    else
                        BService.Instance.MessageCollection.AddInternalWarning("Enquiry telegram failed"
                                                                                , string.Format("Code = \"{0}\"", encoding.GetString(code))
                                                                                , ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns raw bytes into text for timeout messages. Protocol control bytes become names such
        /// as [ENQ], byte 0x40 (address 0) becomes [Adr=0], and letters, digits and '=' are kept.
        /// Any other byte becomes hex in parentheses, so 0x0D becomes "(d)".
        /// </summary>
        private string MakeReadableTelegram(byte[] data)
        {
            string RetVal = "";
            foreach (byte value in data)
            {
                switch (value)
                {
                    case 0x06:
                        RetVal += "[ACK]";
                        continue;
                    case 0x05:
                        RetVal += "[ENQ]";
                        continue;
                    case 0x04:
                        RetVal += "[EOT]";
                        continue;
                    case 0x03:
                        RetVal += "[ETX]";
                        continue;
                    case 0x15:
                        RetVal += "[NAK]";
                        continue;
                    case 0x02:
                        RetVal += "[STX]";
                        continue;
                }
                char c = Convert.ToChar(value);
                if (value == 64)
                {
                    try
                    {
                        RetVal += string.Format("[Adr={0}]", value - 64);
                    }
                    catch
                    {
                        RetVal += string.Format("({0}h)", Convert.ToString(value, 16));
                    }
                }
                else if (char.IsLetterOrDigit(c))
                {
                    RetVal += c.ToString();
                }
                else if (c == '=')
                {
                    RetVal += c.ToString();
                }
                else
                {
                    RetVal += string.Format("({0}h)", Convert.ToString(value, 16));
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Sends one enquiry frame (EOT, address byte, code, ENQ) and polls for the reply. It
        /// returns true only when the scanner classifies the reply as an enquiry answer from the
        /// requested address echoing the code. Wrong address, code mismatch and timeout throw.
        /// Aborts and a bus closed in the meantime return false.
        /// </summary>
        private bool enquiry(uint address, byte[] code, TimeSpan timeout)
        {
            try
            {
                if (this.IsClosed())
                    return false;

                this.BusMonitor.Value[7]++;     // transmit enquiry
                this.BusMonitor.Value[4]++;     // transmit telegram

                if (address == AddressBroadCast)
                    throw new Exception("No use of broadcast address in enquiry telegram!");

                // Codes longer than 13 bytes are rejected before anything is sent.
                if (code.Length > 13)
                    throw new Exception(string.Format("Code \"{0}\" is too long!", Encoding.ASCII.GetString(code)));

                // Bytes already waiting belong to no current request. They are reported and
                // counted, then discarded, so they cannot be mistaken for the reply.
                if (Port.BytesToRead != 0) 
                {
                    BService.Instance.Sleep(200);
                    BService.Instance.MessageCollection.AddInternalWarning("Out of telegram bytes detected", this.Port.BytesToRead.ToString(), "LBus");
                }

                this.BusMonitor.Value[2]    += Port.BytesToRead;    // out of telegram bytes receiver
                Port.DiscardInBuffer();
                MemoryStream stream     = new MemoryStream();
                BinaryWriter writer     = new BinaryWriter(stream);


                writer.Write((byte)0x04);                   // EOT = end of transmission
                writer.Write(this.TranslateAddress(address));
                writer.Write(code);
                writer.Write((byte)0x05);                   // ENQ = inquiry

                // The scanner must be reset before the frame goes out so that it parses only bytes
                // belonging to this reply.
                scanner.Reset();                            // reset to ValueCode mode

                Port.Write(stream.ToArray(), 0, Convert.ToInt32(stream.Length));

                this.BusMonitor.Value[0]    += stream.Length;       // transmitted bytes
                writer.Close();

                int i               = 0;
                // The deadline is tested on every loop pass, including passes that read data, so a
                // device that keeps sending without finishing a telegram still times out.
                DateTime stopTime   = DateTime.Now + timeout;               //timeout

                byte[] stmChr;
                // Replies are collected into a fixed 256-byte buffer, and the loop reads whatever
                // bytes are available at the next free offset.
                stmChr = new byte[256];

                while (true)
                {
                    int l = Port.BytesToRead;
                    if (DateTime.Now > stopTime)
                    {
                        throw new Exception(string.Format("Timeout while awaiting enquiry reply telegram! {0} bytes incomming, {1} bytes valid, state = {2}, stream = \"{3}\""
                                                , i, scanner.ValidCount, scanner.State, this.MakeReadableTelegram(stmChr.Take(i).ToArray())));
                    }

                    // Until the first read, the loop waits in 5 ms steps until at least two bytes
                    // are pending. Once reading has started, any single byte is consumed.
                    if ((i == 0) && l < 2)
                    {
                        Thread.Sleep(5);
                        continue;
                    }
                    else if (l > 0)
                    {
                        l = Port.Read(stmChr, i, l);
                        i += l;
                        // Only the newly read slice is passed, and Scan returns true once a whole
                        // telegram has been recognised. Bytes counted beyond ValidCount are
                        // treated as stray bytes afterwards.
                        if (scanner.Scan(stmChr, i - l, l))
                            break;
                    }
                    else
                        Thread.Sleep(5);
                }

                this.BusMonitor.Value[2]    += i - scanner.ValidCount;  // out of telegram bytes detected
                this.BusMonitor.Value[1]    += scanner.ValidCount;      // received bytes
                this.BusMonitor.Value[6]    += this.scanner.Value.Length;   // incomming databytes

                // check if reply is from correct address
                if (scanner.Address != address)
                    throw new Exception(string.Format("Answer from wrong address! {0} awaited, {1} received.", address, scanner.Address));

                // check if reply telegram is an answer of succedded enquiry telegram
                if (scanner.Type == Scanner.Result.EnquiryAnswer)
                {
                    // check if answered identification is the same as sended one
                    if ( !code.Take(5).SequenceEqual(scanner.Code.Take(5)) )
                    {
                        // Only the first five code bytes must match, but the error text shows both
                        // codes in full, converted byte by byte to characters.
                        string codeSend   = string.Empty;
                        string codeReceive = string.Empty;

                        foreach (byte chr in code)
                            codeSend += Convert.ToChar(chr).ToString();
                        foreach (byte chr in scanner.Code)
                            codeReceive += Convert.ToChar(chr).ToString();

                        throw new Exception(string.Format("Differences in send and receive code! \"{0}\" sended, \"{1}\" received."
                                                          , codeSend, codeReceive));
                    }
                }
                // The transmit-telegram counter raised at the start is taken back on success, so
                // over time index 4 grows only for telegrams that failed.
                this.BusMonitor.Value[4]--;
                this.BusMonitor.Value[3]++;     // receive telegram
                this.BusMonitor.Value[9]++;     // receive enquiry answer
                // get telegram-value
                return (scanner.Type == Scanner.Result.EnquiryAnswer);
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception ex)
            {
                if (this.IsClosed())
                    return false;

                BService.Instance.MessageCollection.AddInternalWarning(ex);
                throw;
            }
        }

        /// <summary>
        /// The select timeout grows with the payload. For 10 value bytes at 57600 baud, 96000/57600
        /// truncates to 1, giving 501 ms. Short values at high rates stay near 500 ms.
        /// </summary>
        public bool Select(uint address, byte[] code, byte[] value)
        {
            int timeoutMs   = 500 + (value.Length * 9600) / Port.BaudRate;
            TimeSpan timeout= new TimeSpan(0, 0, 0, 0, timeoutMs);

            return this.Select(address, code, value, timeout, false);
        }

        public bool Select(uint address, byte[] code, byte[] value, bool broadCast)
        {
            int timeoutMs   = 500 + (value.Length * 9600) / Port.BaudRate;
            TimeSpan timeout= new TimeSpan(0, 0, 0, 0, timeoutMs);

            return this.Select(address, code, value, timeout, broadCast);
        }

        /// <summary>
        /// Performs one select with retries. A non-broadcast NAK returns false at once. Any other
        /// unsuccessful reply throws inside the try, so it is caught, logged and retried like a
        /// transport error. In broadcast mode an unsuccessful or missing reply still returns true.
        /// Failures wait 300 ms, and the call throws once the count exceeds ErrorRepeatCount.
        /// </summary>
        public bool Select(uint address, byte[] code, byte[] value, TimeSpan timeout, bool broadCast)
        {
            int counter = 0;
            while (true)
            {
                try
                {
                    if (!select(address, code, value, timeout, broadCast) && !broadCast)
                    {
                        if (scanner.Type == Scanner.Result.Nack)
                            return false;
                        else
                        {
                            ASCIIEncoding encoding = new ASCIIEncoding();
                            throw new Exception(string.Format("Device rejected select telegram (code = \"{0}\", value = \"{1}\")."
                                                , encoding.GetString(code), encoding.GetString(value)));
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Thread.Sleep(300);
                    counter++;
                    if (counter <= this.ErrorRepeatCount)
                        BService.Instance.MessageCollection.AddWarning(ex);
                    else
                    {
                        ASCIIEncoding encoding = new ASCIIEncoding();
                        throw new Exception(string.Format("Select telegram (code = \"{0}\", value = \"{1}\") failed."
                                            , encoding.GetString(code), encoding.GetString(value)), ex);
                    }
                }
            }
        }

        /// <summary>
        /// setzt allgemein einen Wert für ein Register beim Gerät (Case S)
        /// Auswertung der Antwort
        /// </summary>
        /// <param name="timeout">Zeit nach der ein Timeout-Fehler gemeldet wird.</param>
        /// <returns>wartet auf Antwort und wertet diese aus.</returns>
        private bool select(uint address, byte[] code, byte[] value, TimeSpan timeout)
        {
            return select(address, code, value, timeout, false);
        }

        /// <summary>
        /// Builds the write frame EOT, address, STX, code, '=', value, ETX, BCC, sends it, and
        /// waits for the device's short reply. It returns true only for ACK from the addressed
        /// device.
        /// </summary>
        private bool select(uint address, byte[] code, byte[] value, TimeSpan timeout, bool broadCast)
        {
            this.BusMonitor.Value[8]++;                 // transmit select
            this.BusMonitor.Value[5] += value.Length;   // outgoing databytes
            this.BusMonitor.Value[4]++;                 // transmit telegram

            if (code.Length > 13)
                throw new Exception(string.Format("Code \"{0}\" is too long!", Encoding.ASCII.GetString(code)));

            MemoryStream stream     = new MemoryStream();
            BinaryWriter writer     = new BinaryWriter(stream);

            try
            {
                writer.Write((byte)0x04);                           // EOT, End of Transmission
                writer.Write(TranslateAddress(address));            // Addressing
                writer.Write((byte)0x02);                           // STX, Start of Value.Text
                writer.Write(code);                                 // Code
                writer.Write(Convert.ToByte('='));                  // Equal-Mark
                writer.Write(value);
                writer.Write((byte)0x03);                           // ETX, End of Value.Text
                byte[] data = stream.ToArray();

                // The block check is an XOR starting at data[3], the first code byte, and running
                // through ETX, so EOT, address and STX are excluded. For code "A", '=' and value
                // "1", BCC = 0x41 ^ 0x3D ^ 0x31 ^ 0x03 = 0x4E.
                byte bcc = data[3];
                for (int i = 4; i < data.Length; i++)
                    bcc ^= data[i];

                writer.Write(bcc);

                if (this.Port.BytesToRead != 0) 
                {
                    BService.Instance.Sleep(200);
                    BService.Instance.MessageCollection.AddInternalWarning("Out of telegram bytes detected", this.Port.BytesToRead.ToString(), "LBus");
                }

                this.BusMonitor.Value[2]    += Port.BytesToRead;    // out of telegram bytes receiver

                this.Port.DiscardInBuffer();

                // The deadline is set before sending, so transmit time for large frames counts
                // against the timeout.
                DateTime stopTime   = DateTime.Now + timeout;                       //timeout

                this.scanner.Reset();

                Port.Write(stream.ToArray(), 0, Convert.ToInt32(stream.Length));

                this.BusMonitor.Value[0]    += stream.Length;       // transmitted bytes
                int received        = 0;
                byte[] bytes;
                bytes               = new byte[256];

                // At first the loop spins briefly up to ten times waiting for two bytes. After the
                // first read, or after those ten spins, it reads any available byte. The timeout
                // is checked only when no byte is pending.
                bool inProgress = false;                // big telegrams with increased sending time can be in progress, in case of missing response of Ack or Nack, waiting time can be increased
                int emptyAwaiting = 0;

                while (true)
                {
                    int l = Port.BytesToRead;
                    if (emptyAwaiting < 10 && !inProgress && l < 2)
                    {
                        Thread.SpinWait(20);
                        emptyAwaiting++;
                        continue;
                    }
                    else if (l > 0)
                    {
                        inProgress  = true;
                        l           = Port.Read(bytes, received, l);
                        received += l;
                        if (scanner.Scan(bytes, received - l, l))
                            break;
                    }
                    else
                    {
                        // DateTime > stopTime
                        if (DateTime.Now > stopTime)
                        {
                            // A broadcast expects no answer, so a timeout there is a normal
                            // outcome and returns false instead of throwing.
                            if (broadCast)
                                return false;

                            throw new Exception(string.Format("Timeout while awaiting select reply telegram! {0} bytes incomming, {1} bytes valid, state = {2}, stream = \"{3}\""
                                                , received, this.scanner.ValidCount, this.scanner.State, this.MakeReadableTelegram(bytes.Take(received).ToArray())));
                        }
                        else
                            Thread.SpinWait(20);
                    }
                }

                this.BusMonitor.Value[1]    += scanner.ValidCount;  // received bytes
                this.BusMonitor.Value[2]    += received - scanner.ValidCount; // out of telegram bytes detected

                // check if reply is from correct address
                if (scanner.Address != address)
                    throw new Exception(string.Format("Answer from wrong address! {0} awaited, {1} received.", address, scanner.Address));

                this.BusMonitor.Value[4]--;
                this.BusMonitor.Value[3]++;     // receive telegram
                this.BusMonitor.Value[10]++;    // receive select answer

                return scanner.Type == Scanner.Result.Ack;
            }
            catch (ThreadAbortException ex)
            {
                // A thread abort is rethrown as an ordinary exception, which the public Select
                // counts as a failed attempt.
                throw new Exception("Attempt to set telegram to already closed communication", ex);
            }
            finally
            {
                // The writer is closed on every exit path, including the early broadcast return
                // and all exceptions.
                writer.Close();
            }
        }

        /// <summary>
        /// Maps logical address n to byte 0x40 + n, so address 5 becomes 0x45 and the broadcast
        /// address 31 becomes 0x5F. Values above 31 throw.
        /// </summary>
        private byte TranslateAddress(uint LogicalAddress)
        {
            if (LogicalAddress < AddressRangeMin || AddressRangeMax < LogicalAddress)
                throw new Exception(string.Format("Illegal LustBus address {0} detected!", LogicalAddress));
            return Convert.ToByte(LogicalAddress + 0x40);
        }

        #region Implemenzation of IDisposable

        /// <summary>
        /// Closes and disposes the port when called from Dispose. A failing Close is ignored, while
        /// a failing Dispose is reported through the service message collection instead of being
        /// thrown.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // free managed resources
                if (port != null)
                {
                    try
                    {
                        try { port.Close(); } catch { }

                        port.Dispose();

                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddError(new Exception("Error whiles desposing serial communication port", ex));
                    }
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
