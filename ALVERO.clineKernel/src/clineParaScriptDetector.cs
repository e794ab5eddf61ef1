using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Klasse zum auslesen unbekannter Parameter und Identifizieren von Attributen, Werten und anderen Eigenschaft über die Clinescript-Funktion
    /// </summary>
    public class clineParaScriptDetector
    {

        #region Konstruktoren
        /// <summary>
        /// Bus and address are fixed for this detector; each ReadScript call then reuses the same
        /// device.
        /// </summary>
        public clineParaScriptDetector(ParaLBus bus, uint adr)
        {
            this.Bus = bus;
            this.Adr = adr;

            // Starts with every field at its "unknown" value so nothing is valid before ReadScript
            // has run.
            reset();
        }
        #endregion

        #region Parameter

        /// <summary>
        /// ID des Parameters
        /// </summary>
        public int Id = -1;

        /// <summary>
        /// Bezeichnung in den jeweiligen Sprache des Parameters
        /// </summary>
        public string Text = "";

        /// <summary>
        /// Einheit des Parameter
        /// </summary>
        public string Unit = "";

        /// <summary>
        /// Typ des Parameters. Später ParaLBus- Datentyp
        /// </summary>
        public ParaLBus.DataType DataType;

        /// <summary>
        /// Filled from the memory-area character of the script reply; NONE when that character is
        /// not a known ParameterArt.
        /// </summary>
        public MemoryType MemType;

        /// <summary>
        /// Lesezugriffslevel
        /// </summary>
        public int ReadLevel = -1;

        /// <summary>
        /// Schreibzugriffslevel
        /// </summary>
        public int WriteLevel = -1;

        /// <summary>
        /// Taken from two hex characters of the reply, so it stays within 0 to 255 after a
        /// successful read.
        /// </summary>
        public int MenuID = -1;

        /// <summary>
        /// Gruppe zu der der Parameter bei saveParaGroup und loadParaGroup gehört
        /// </summary>
        public BaseClineDevice.SaveGroups FunctionGroup;

        /// <summary>
        /// Anzahl Subindexe eines Wertes (Anzahl Einträge in den Strings)
        /// </summary>
        public int Size = -1;
        
        /// <summary>
        /// Bitcodierung der Attribute des Parameters
        /// </summary>
        public uint Attributes;

        /// <summary>
        /// Sind alle Informationen zu diesem Parameter zuverlässig
        /// </summary>
        public bool Valid;
        
        /// <summary>
        /// Minimumwert
        /// </summary>
        protected byte[] min = new byte[4];
        
        /// <summary>
        /// Maximumwert
        /// </summary>
        protected byte[] max = new byte[4];

        /// <summary>
        /// Defaultwert
        /// </summary>
        protected byte[] def = new byte[4];

        /// <summary>
        /// Wertetextliste wenn vorhanden
        /// </summary>
        public string[] ValText;
        #endregion


        #region Properties
        /// <summary>
        /// LBus-Bus über dem das Gerät erreichbar ist
        /// </summary>
        private ParaLBus bus;

        /// <summary>
        /// LBus-Bus über dem das Gerät erreichbar ist
        /// </summary>
        public ParaLBus Bus
        {
            get { return bus; }
            set { bus = value; }
        }

        /// <summary>
        /// LBus-Adresse über die das Gerät erreichbar ist.
        /// </summary>
        private uint adr;
        /// <summary>
        /// LBus-Adresse über die das Gerät erreichbar ist.
        /// </summary>
        public uint Adr
        {
            get { return adr; }
            set { adr = value; }
        }

        /// <summary>
        /// Enthält True wenn es sich um ein Parameter handelt wenn es sich n ur um einen Untermenüpunkt handelt wird false zurückgegeben.
        /// </summary>
        private bool IsPara
        {
            // -1 is the reset value, so this is false both before ReadScript and when the reply
            // was empty.
            get { return (this.Id != -1); }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// setzt das detector in seine Standardeinstellungen
        /// </summary>
        protected void reset()
        {
            // Called first by ReadScript so that no value from a previous parameter survives an
            // empty or partial reply.
            this.Valid = false;
            this.Id = -1;
            this.Text = "";
            this.Unit = "";
            this.DataType = ParaLBus.DataType.NONE;
            this.MemType = MemoryType.NONE;
            this.ReadLevel = -1;
            this.WriteLevel = -1;
            this.MenuID = -1;
            this.FunctionGroup = BaseClineDevice.SaveGroups.None;
            this.Size = -1;
            // Null, not empty, means "no value texts"; IsValText relies on this.
            ValText = null;
            this.Attributes = 0;
            
            // New arrays rather than cleared ones, so arrays handed out earlier are not changed.
            this.min = new byte[4];
            this.max = new byte[4];
            this.def = new byte[4];         
        }

        /// <summary>
        /// The type decides how the four stored bytes are read, so the same bytes give different
        /// values for different types.
        /// </summary>
        public object GetMin(ParaLBus.DataType type)
        {
            return Get(min, type);
        }

        public object GetMax(ParaLBus.DataType type)
        {
            return Get(max, type);
        }

        public object GetDefault(ParaLBus.DataType type)
        {
            return Get(def, type);
        }

        /// <summary>
        /// Any four-byte buffer is zeroed and overwritten; see set for which types are stored.
        /// </summary>
        protected void setMin(object value, ParaLBus.DataType type)
        {
            set(ref min, value, type);
        }

        protected void setMax(object value, ParaLBus.DataType type)
        {
            set(ref max, value, type);
        }

        protected void setDefault(object value, ParaLBus.DataType type)
        {
            set(ref def, value, type);
        }

		/// <summary>
		/// Holt den tatsächlichen Wert des gesuchten Typs aus einem byte-Array
		/// </summary>
		/// <param name="bytes">bytearray welches den Wert enthält</param>
		/// <param name="type">der gesuchte Typ</param>
		/// <returns></returns>
		public static object Get(byte[] bytes, ParaLBus.DataType type)
        {
            // Reads in machine byte order; with little-endian bytes {0x34, 0x12, 0, 0} USIGN16
            // gives 0x1234 = 4660.
            switch (type)
            {
                case ParaLBus.DataType.ERR_STRUC:
                    return BitConverter.ToUInt32(bytes, 0);
                case ParaLBus.DataType.FIXPOINT16:
                    return BitConverter.ToUInt16(bytes, 0);
                case ParaLBus.DataType.FLOAT32:
                    // The float goes through its text form to become a double, so callers get the
                    // value as the float prints, not its exact binary widening.
                    return Double.Parse(BitConverter.ToSingle(bytes, 0).ToString());
                case ParaLBus.DataType.INT16:
                    return BitConverter.ToInt16(bytes, 0);
                case ParaLBus.DataType.INT32:
                    return BitConverter.ToInt32(bytes, 0);
                case ParaLBus.DataType.INT32Q16:
                    return BitConverter.ToInt32(bytes, 0);
                case ParaLBus.DataType.INT8:
                    // Two bytes are read and narrowed; a stored value outside -128..127 makes
                    // Convert throw OverflowException.
                    return Convert.ToSByte(BitConverter.ToInt16(bytes,0));
                case ParaLBus.DataType.STRING:
                    // STRING has no numeric limits, so a fixed 0 is returned.
                    return 0;
                case ParaLBus.DataType.USIGN16:
                    return BitConverter.ToUInt16(bytes, 0);
                case ParaLBus.DataType.USIGN32:
                    return BitConverter.ToUInt32(bytes, 0);
                case ParaLBus.DataType.USIGN8:
                    // Two bytes are read and narrowed; a stored value above 255 makes Convert
                    // throw OverflowException.
                    return Convert.ToByte(BitConverter.ToUInt16(bytes, 0));                
                default:
                    // Callers get null for NONE and any other type not listed.
                    return null;
            }
        }

		/// <summary>
		/// Schreibt einen wert in ein Byte-Array
		/// </summary>
		/// <param name="bytes">wert in diesem array speichern (muss 4 Elemente haben</param>
		/// <param name="value">wert als typize Objekte</param>
		/// <param name="type">den Typ des zu speichernden Wertes</param>
		protected void set(ref byte[] bytes, object value, ParaLBus.DataType type)
        {
            // Cleared first so types shorter than four bytes leave the upper bytes zero, and
            // STRING or unknown types leave the buffer all zero.
            bytes[0] = bytes[1] = bytes[2] = bytes[3] = 0;
            byte[] tmpBytes = null;
            switch (type)
            {
                case ParaLBus.DataType.ERR_STRUC:
                    tmpBytes = BitConverter.GetBytes(Convert.ToUInt32(value));
                    break;
                case ParaLBus.DataType.FIXPOINT16:
                    tmpBytes = BitConverter.GetBytes(Convert.ToUInt16(value));
                    break;
                case ParaLBus.DataType.FLOAT32:
                    // The value must be a boxed double; any other boxed type throws
                    // InvalidCastException here.
                    tmpBytes = BitConverter.GetBytes(Convert.ToSingle((double)value));
                    break;
                case ParaLBus.DataType.INT16:
                    tmpBytes = BitConverter.GetBytes(Convert.ToInt16(value));
                    break;
                case ParaLBus.DataType.INT32:
                    tmpBytes = BitConverter.GetBytes(Convert.ToInt32(value));
                    break;
                case ParaLBus.DataType.INT32Q16:
                    tmpBytes = BitConverter.GetBytes(Convert.ToInt32(value));
                    break;
                case ParaLBus.DataType.INT8:
                    // INT8 is stored as two bytes, matching how Get reads it back.
                    tmpBytes = BitConverter.GetBytes(Convert.ToInt16(value));
                    break;
                case ParaLBus.DataType.USIGN16:
                    tmpBytes = BitConverter.GetBytes(Convert.ToUInt16(value));
                    break;
                case ParaLBus.DataType.USIGN32:
                    tmpBytes = BitConverter.GetBytes(Convert.ToUInt32(value));
                    break;
                case ParaLBus.DataType.USIGN8:
                    // USIGN8 is stored as two bytes, matching how Get reads it back.
                    tmpBytes = BitConverter.GetBytes(Convert.ToUInt16(value));
                    break;
                case ParaLBus.DataType.STRING:
                default:
                    break;
            }
            if (tmpBytes != null)
            {
                // At most four bytes are copied, so the target must hold at least four elements.
                tmpBytes.CopyTo(bytes, 0);
            }
        }
		
		#endregion
		
		#region Attributs

        /// <summary>
        /// Enthält true falls IsValueTextList gesetzt ist im Attribut
        /// </summary>
        public bool IsValueTextList
        {
            // Set when the device offers a value text for each value; ReadScript then fills
            // ValText.
            get { return ((this.Attributes & (uint)Attribute.ShowText) != 0); }
        }

        /// <summary>
		/// Enthält true falls ishex gesetzt ist im Attribut
		/// </summary>
		public bool IsHex
        {
            get { return ((this.Attributes & (uint)Attribute.ShowHex) != 0); }
        }
		
		/// <summary>
		/// Enthält true falls isfieldpara gesetzt ist im Attribut
		/// </summary>
		public bool IsFieldPara
        {
            get { return ((this.Attributes & (uint)Attribute.ParaField) != 0); }
        }

        /// <summary>
        /// Enthält true falls ispassword gesetzt ist im Attribut
        /// </summary>
        public bool IsPassword
        {
            get { return ((this.Attributes & (uint)Attribute.Password) != 0); }
        }

        /// <summary>
        /// Enthält true, falls für den Parameter Wertetexte vorhanden sind
        /// </summary>
        public bool IsValText
        {
            // True only after ReadScript has built the list, independent of the ShowText attribute
            // bit.
            get { return (this.ValText != null); }
        }

        /// <summary>
        /// Bessere Beschreibung zum Parameter als die, die im Text steht.
        /// </summary>
        public string Introduction
        {
            get
            {
                return "";
            }
        }

        #endregion

        #region Script

        /// <summary>
        /// Read parameter description with clinescript commands
        /// </summary>
        /// <param name="ID"></param>
        public virtual void ReadScript(uint ID)
        {
            // Writing the ID to parameter 34 selects the parameter; reading 34 back returns its
            // description as one fixed-layout hex string.
            this.reset();

            // The counter starts at 3; a failing write is repeated until the counter runs out, then
            // the exception is passed on.
            int tryCounter = 3;
            while (true)
            {

            try
            {                
                this.Bus.WritePara(Adr, 34u, (object)ID.ToString(), ParaLBus.DataType.STRING);
                break;
            }
            catch
            {
                
                if (--tryCounter < 0)
                {
                    throw;
                }
            }
            }

           

            string result = this.Bus.ReadPara(Adr, 34u, ParaLBus.DataType.STRING) as string;
            // An empty or single-NUL reply means no description; the detector then stays in its
            // reset state.
            if (result.Equals("") || result.Equals("\0"))
            {
                return;
            }

            // Reply layout by character: 0-3 id, 4-8 text, 9-10 unit index, 11 memory area, 12
            // data type, 13-14 sub index count, 15-22 min, 23-30 max, 31-38 default, 39-42 access
            // levels, 43-46 attributes, 47-48 menu, 49-50 save group. All numbers are hex; for
            // example "00C8" gives id 200.
            this.Id = Convert.ToInt32(result.Substring(0, 4), 16);
            this.Text = result.Substring(4, 5);
            this.Text = this.Text.TrimStart(' ');
            this.Text = this.Text.TrimEnd(' ');

            // The unit is the value text of parameter 107 at the index given by two hex
            // characters; "-----" means the device has no unit text.
            this.Unit = readFirstValueText(107u, Convert.ToUInt16(result.Substring(9, 2), 16));
            if (this.Unit == "-----")
            {
                Unit = "";
            }

            // The memory area is a single character compared against the ParameterArt codes '0' to
            // '4'; EEPROM, flash and FSEL all count as FIX.
            switch (Convert.ToByte(result[11]))
            {
                case (byte)ParameterArt.PA_RAMSTEUER:
                    MemType = MemoryType.CTRL;
                    break;
                case (byte)ParameterArt.PA_RAMISTWERT:
                    MemType = MemoryType.ACT;
                    break;
                case (byte)ParameterArt.PA_EEPROM:
                    MemType = MemoryType.FIX;
                    break;
                case (byte)ParameterArt.PA_FLASH:
                    MemType = MemoryType.FIX;
                    break;
                case (byte)ParameterArt.PA_FSEL:
                    MemType = MemoryType.FIX;
                    break;
                default:
                    BService.Instance.MessageCollection.AddWarning(String.Format("Unknown LBus memory type {0} detected",Convert.ToByte(result[11])), String.Format("Parameter {0}", ID), typeof(clineParaScriptDetector).ToString());
                    MemType = MemoryType.NONE;
                    break;
            }
           

            // The data type is a single character compared against the ParameterTypes codes; a
            // password is handled as USIGN16.
            switch (Convert.ToByte(result[12]))
            {
                case (byte)ParameterTypes.PT_ERR_STRUC:
                    DataType = ParaLBus.DataType.ERR_STRUC;
                    break;
                case (byte)ParameterTypes.PT_FIXPOINT16:
                    DataType = ParaLBus.DataType.FIXPOINT16;
                    break;
                case (byte)ParameterTypes.PT_FLOAT32:
                    DataType = ParaLBus.DataType.FLOAT32;
                    break;
                case (byte)ParameterTypes.PT_INT16:
                    DataType = ParaLBus.DataType.INT16;
                    break;
                case (byte)ParameterTypes.PT_INT32:
                    DataType = ParaLBus.DataType.INT32;
                    break;
                case (byte)ParameterTypes.PT_INT32Q16:
                    DataType = ParaLBus.DataType.INT32Q16;
                    break;
                case (byte)ParameterTypes.PT_INT8:
                    DataType = ParaLBus.DataType.INT8;
                    break;
                case (byte)ParameterTypes.PT_PASSWORD:
                    DataType = ParaLBus.DataType.USIGN16;
                    break;
                case (byte)ParameterTypes.PT_STRING:
                    DataType = ParaLBus.DataType.STRING;
                    break;
                case (byte)ParameterTypes.PT_USIGN16:
                    DataType = ParaLBus.DataType.USIGN16;
                    break;
                case (byte)ParameterTypes.PT_USIGN32:
                    DataType = ParaLBus.DataType.USIGN32;
                    break;
                case (byte)ParameterTypes.PT_USIGN8:
                    DataType = ParaLBus.DataType.USIGN8;
                    break;
                default://muss immer angepasst werden wenn der LBus-IO neue LBus-Datentypen kennt
                    BService.Instance.MessageCollection.AddWarning(String.Format("Unknown LBus data type {0} detected", Convert.ToByte(result[12])), String.Format("Parameter {0}", ID), typeof(clineParaScriptDetector).ToString());
                    DataType = ParaLBus.DataType.NONE;
                    break;
            }

            // Example: "0A" gives 10 sub indexes, and 9 for a STRING because of its terminating
            // zero.
            Size = Convert.ToInt32(result.Substring(13, 2), 16);
            if (DataType == ParaLBus.DataType.STRING)
            {
                // Strings sind immer mit 0x00 terimiert, also wird die Anzahl der tatsächlich möglichen Subindexe um 1 reduziert.
                //der von steuerpult zurückgelieferte Wert ist damit falsch
                Size -= 1;
            }
            // A count of 0 is checked by reading up to 256 sub indexes and dividing the byte count
            // by the type size; if that read fails, 1 is used.
            if (Size == 0)
            {
                try
                {
                    BService.Instance.MessageCollection.AddWarning(String.Format("Parameter {0}-{1} has 0 sub indexes. Performing read test to determine real size!", Id, Text), ID.ToString(), typeof(clineParaScriptDetector).Name);
                    // Alle Subindexe auslesen
                    byte[] ret = Bus.ReadPara(Adr, ID, 0x00, 256, DataType);
                    Size = ret.Length / ParaLBus.GetSizeOfType(DataType);
                }
                catch
                {
                    Size = 1;
                    BService.Instance.MessageCollection.AddError(String.Format("Parameter {0}-{1} has 0 sub indexes. Set to 1 automatically to avoid errors!", Id, Text), ID.ToString(), typeof(clineParaScriptDetector).Name);
                }
            }
            try
            {
                // Eight hex characters become a uint stored as four bytes; "000003E8" gives 1000,
                // stored as E8 03 00 00. If parsing fails, the zeros from reset remain.
                min = BitConverter.GetBytes(Convert.ToUInt32(result.Substring(15, 8), 16));
            }
            catch
            {
            }
            try
            {
                max = BitConverter.GetBytes(Convert.ToUInt32(result.Substring(23, 8), 16));
            }
            catch
            { 
            }
            try
            {
                def =  BitConverter.GetBytes(Convert.ToUInt32(result.Substring(31, 8), 16));
            }
            catch
            {
            }
            // Read and write levels are two hex characters each, 0 to 255.
            ReadLevel = Convert.ToInt32(result.Substring(39, 2), 16);
            WriteLevel = Convert.ToInt32(result.Substring(41, 2), 16);
            // Four hex characters of attribute bits, tested through the Attribute flags.
            Attributes = Convert.ToUInt32(result.Substring(43, 4), 16);
            if (IsValueTextList)
            {
                // For parameter 8, unless the text at max is already "_VAL", max is raised by 3 so
                // the loop below also reaches the entries that get "_MENU" and "_VAL".
                if (ID == 8u)
                {
                    try
                    {
                        if (this.readFirstValueText(8u, Convert.ToUInt16(GetMax(ParaLBus.DataType.USIGN8))) != "_VAL")
                        {
                            setMax((byte)(byte)GetMax(ParaLBus.DataType.USIGN8) + (byte)3, ParaLBus.DataType.USIGN8);
                        }
                    }
                    catch
                    {
                        setMax((byte)(byte)GetMax(ParaLBus.DataType.USIGN8) + (byte)3, ParaLBus.DataType.USIGN8);
                    }
                }

                // The upper bound always comes from the low two bytes of max, whatever the data
                // type.
                ushort max = (ushort)GetMax(ParaLBus.DataType.USIGN16);
                List<String> valueTexte = new List<string>();
                // The first text uses readFirstValueText to select the parameter; the following
                // texts use readNextValueText only.
                ushort number = Convert.ToUInt16(GetMin(DataType));
                String tempStr = readFirstValueText(ID, number);
                tempStr = tempStr.TrimStart(' ');
                tempStr = tempStr.TrimEnd(' ');
                valueTexte.Add(tempStr);
                // Capped at 254 so the ushort loop counter can always pass max and the loop ends.
                if (max > 254)
                {
                    max = 254;
                }
                bool fehler = false;
                int errorCounter = 0;
                // Starts one above min, because the text for min was already read.
                for (ushort i = ++number; i <= max; i++)
                {
                    // A failed read keeps this placeholder and is then handled like a missing
                    // text.
                    string str = "-----";
                    try
                    {
                        // Once fehler is set, no further bus reads happen; the texts are made up
                        // as "E<n>" for ERR_STRUC or as the plain number otherwise.
                        if (fehler)
                        {
                            if (DataType == ParaLBus.DataType.ERR_STRUC)
                            {
                                str = "E" + i.ToString();
                            }
                            else
                            {
                                str = i.ToString();
                            }
                        }
                        else
                        {
                            str = readNextValueText(i);
                        }
                    }
                    catch (Exception ex)
                    {
                        errorCounter++;
                        BService.Instance.MessageCollection.AddWarning("Error while get value substitution text", String.Format("{0}-{1}", ID, Text), ex.Message);
                    }
                    str = str.TrimStart(' ');
                    str = str.TrimEnd(' ');
                    // "-----" means the device has no text for this value; it is replaced by the
                    // number, or for parameter 8 by "_VAL" at max and "_MENU" one below.
                    if (str == "-----")
                    {
                        if (ID == 8u)
                        {
                            if (i == max)
                            {
                                str = "_VAL";
                            }
                            else if (i == max - 1)
                            {
                                str = "_MENU";
                            }
                        }
                        else
                        {
                            str = i.ToString();
                        }
                        // ERR_STRUC stops reading at the first missing text; other types stop
                        // after more than three failed reads.
                        fehler = DataType == ParaLBus.DataType.ERR_STRUC || errorCounter > 3;
                    }
                    valueTexte.Add(str);
                }

                // ValText[0] belongs to min, so the entry for value v is at index v - min.
                ValText = valueTexte.ToArray();
            }

            // Two hex characters always fit in Int16, so this conversion cannot overflow.
            MenuID = Convert.ToInt16(Convert.ToUInt16(result.Substring(47, 2), 16));

            uint group = Convert.ToUInt16(result.Substring(49, 2), 16);

            try
            {
                // Enum.ToObject accepts undefined numbers, so unknown groups go to the default
                // branch and are treated as Setup.
                switch ((SmartCardGroups)Enum.ToObject(typeof(SmartCardGroups), group))
                {               
                    case SmartCardGroups.SC_Nothing:
                        FunctionGroup = BaseClineDevice.SaveGroups.None;                        
                        break;
                    case SmartCardGroups.SC_DRIVE:
                        FunctionGroup = BaseClineDevice.SaveGroups.Drive;                        
                        break;
                    case SmartCardGroups.SC_Setup:
                        FunctionGroup = BaseClineDevice.SaveGroups.Setup;
                        break;
                    default://maybe undocumented group inside clinescript
                        FunctionGroup = BaseClineDevice.SaveGroups.Setup;
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception(String.Format("Unknown Smart-Card group {0} detected in parameter {1}", group, ID), ex));
            }
        }

        /// <summary>
        /// Liefert den Wertetext zu einem Wert zu einem bestimmten Parameter
        /// </summary>
        /// <param name="PID">ID des Parameters (nicht LBusPID)</param>
        /// <param name="value">die Nummer des Wertes</param>
        /// <returns></returns>
        protected virtual String readFirstValueText(uint PID, ushort value) 
        {
            // Writing the parameter id to 35 selects whose value texts are read; readNextValueText
            // depends on this selection.
            this.Bus.WritePara(Adr, 35u, PID.ToString(), ParaLBus.DataType.STRING);
            return readNextValueText(value);
        }


        /// <summary>
        /// Liefert nur den Wertetext zum Wert weiter (muß nach readFirstValueText ausgeführt werden)
        /// </summary>
        /// <param name="value">die Nummer des Wertes</param>
        /// <returns></returns>
        protected virtual String readNextValueText(ushort value)
        {
            // Writing the value number to 108 and then reading 35 returns that value's text for
            // the parameter selected last.
            this.Bus.WritePara(Adr, 108u, value, ParaLBus.DataType.USIGN16);
            return this.Bus.ReadPara(Adr, 35u, ParaLBus.DataType.STRING) as string;
        }

		#endregion

		#region Enumerationen

		/// <summary>
		/// Bit flags; one parameter may have several set at once.
		/// </summary>
		public enum Attribute : uint
        {
            Nothing = 0,
            TXPDO = 1,        //1:     TxPDO mapping ?
            RXPDO = 2,        //2:     RxPDO mapping ?
            ShowParaText = 4, //4:     Parameterbezeichnung anzeigen
            ShowNoFract = 8,  //8:     Parameterwert ohne Fraction anzeigen
            ShowFract1 = 16,  //16:    Parameterwert mit einer Nachkommastelle anzeigen
            ShowText = 32,    //32:    Wertebezeichnung aus der Wertetextliste anzeigen
            InitControl = 64, //64:    Initialwertsteuerung des Parameters
            NoInit = 128,     //128:   Initialisierung seit letztem Neustart verhindern
            ShowHex = 256,    //256:   Parameterwert im Hexadezimal Fromat
            Password = 512,   //512:   Parameterwert im Passwortmodus anzeigen
            ParaField = 1024,    //1024:  Parameterwert als Feld anzeigen
            ParaSpec = 2048,  //2048:  Sonderbehandlung des Parameters durch LBus
            NoCardAccess = 4096, //4096:  Parameter ist nicht Smart-Card-gespeichert
            NoRmReset = 8192, //8192:  Parameter kann nicht rückgesetzt werden
            CDSx = 16384,     //16384: CD-Spindle-handling
            OnlineEffective = 32768, //32768: Parameterwert sofort online übernehmen
        };

        /// <summary>
        /// aufzählung der ParaScript Parameterdatentypen (keine CLine Datentype, es existieren hier mehr
        /// </summary>
        public enum ParameterTypes : uint
        {
            /// <summary>
            /// The codes are characters, because the script reply carries the type as a single
            /// character.
            /// </summary>
            PT_BEGRIFF = '0',
            PT_BINARY8_ALT = '1',
            PT_USIGN8 = '2',
            PT_BINARY16_Alt = '3',
            PT_USIGN16 = '4', // CLINE_USIGN16
            PT_FIXPOINT16 = '5',
            PT_PASSWORD = '6',
            PT_INT16 = '7', // CLINE_INT16
            PT_INT32Q16 = '8',
            PT_FLOAT32 = '9',
            PT_ERR_STRUC = ':',
            PT_STRING = ';',
            PT_INT8 = '<',
            PT_INT32 = '=',
            PT_USIGN32 = '>',
        }

        /// <summary>
        /// Aufzählung der Speicherbereiche im Clinescript
        /// </summary>
        public enum ParameterArt : uint
        {

            /// <summary>
            /// The codes are characters, because the script reply carries the memory area as a
            /// single character.
            /// </summary>
            PA_RAMSTEUER = '0',
            PA_RAMISTWERT = '1',
            PA_EEPROM = '2',
            PA_FLASH = '3',
            PA_FSEL = '4',
        }



        public enum MemoryType : uint
        {
            NONE = 0U,
            ACT,
            CTRL,
            FIX,
            COUNT,
        }

        /// <summary>
        /// The order gives the numbers sent by the device, so entries must not be reordered.
        /// </summary>
        public enum SmartCardGroups : uint
        {

            SC_Nothing,
            SC_Setup,
            SC_OPT1,
            SC_OPT2,
            SC_APP,
            SC_DRIVE,
            SC_REF,
            SC_CAN,
            SC_PMOD
        }
		#endregion
	}
}
