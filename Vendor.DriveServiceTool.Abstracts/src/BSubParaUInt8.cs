using System;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;


namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>Bei dem Datentyp handelt es sich um einen UInt8.
	/// Als Darstellungstyp kann <see cref="VDmObjectOld.ShowType.HEX"/> sowie
	/// <see cref="VDmObjectOld.ShowType.TEXT"/> gesetzt werden.
	/// </summary>
	public class BSubParaUInt8: BSubParaUInt64
	{
		#region constructor/destructor
		/// <summary>
		/// Constructor nur für den Deserialisierungsvorgang. Dieser Parameter hat über den generellen
		/// Constructor keinen Eintrag in der Projektstruktur.
		/// </summary>
		public BSubParaUInt8():
			base()
		{
			// Limits are kept as ulong in the UInt64 base, so the byte range 0..255 is widened
			// here; the deserialized values then overwrite these.
			UMin = Convert.ToUInt64(Byte.MinValue);
			UMax = Convert.ToUInt64(Byte.MaxValue);
			UDefault = (ulong)0;
		}
	
		/// <summary>Generell gültiger Constructor einer UInt8-
		/// Variablen.
		/// </summary>
		/// <param name="Id">ID.</param>
		/// <param name="TextId">TextID.</param>
		/// <param name="showType">Remanenz/Sperre, siehe ShowType.</param>
		/// <param name="Min">Minimum.</param>
		/// <param name="Max">Maximum.</param>
		/// <param name="Def">Default.</param>
		public BSubParaUInt8(uint id, string textId, Interfaces.ShowTypes showType, byte min, byte max, byte def):
			this(id, textId, showType, "", min, max, def)
		{
		}
		/// <summary>Generell gültiger Constructor einer UInt8-
		/// Variablen.
		/// </summary>
		/// <param name="Id">ID.</param>
		/// <param name="TextId">TextID.</param>
		/// <param name="showType">Remanenz/Sperre, siehe ShowType.</param>
		/// <param name="Min">Minimum.</param>
		/// <param name="Max">Maximum.</param>
		/// <param name="Def">Default.</param>
		public BSubParaUInt8(uint id, string textId, Interfaces.ShowTypes showType, string unit, byte min, byte max, byte def):
			base(id, textId, showType, unit)
		{
			// Widening a byte to ulong cannot overflow, so any min, max and def that fit a byte
			// are accepted unchanged; no check that min <= def <= max is made here.
			UMin = Convert.ToUInt64(min);
			UMax = Convert.ToUInt64(max);
			UDefault = Convert.ToUInt64(def);
		}
		/// <summary>Generell gültiger Constructor einer UInt8-
		/// Variablen.
		/// </summary>
		/// <param name="Id">ID.</param>
		/// <param name="TextId">TextID.</param>
		/// <param name="showType">Remanenz/Sperre, siehe ShowType.</param>
		public BSubParaUInt8(uint id, string textId, Interfaces.ShowTypes showType, string unit):
			this(id, textId, showType, unit, Byte.MinValue, Byte.MaxValue, Byte.MinValue)
		{
		}
	
		/// <summary>
		/// Constructor mit Angabe aller Werte eines UInt8 Parameter mit einer ValueTextList
		/// </summary>
		/// <param name="id">Uniqe ID</param>
		/// <param name="textId">TextId</param>
		/// <param name="valueText">ValueTextList für diesen Parameter</param>
		/// <param name="Min">Minmum Wert dieses Parameters</param>
		/// <param name="Max">Maximum Wert dieses Parameters</param>
		/// <param name="Def">Default Wert dieses Parameters</param>
		/// <param name="isMin">Minimum Wert des Parameter setzen</param>
		/// <param name="isMax">Maximum Wert des Parameter setzen</param>
		/// <param name="isDef">Defaultwert des Parameters setzen</param>
		public BSubParaUInt8(uint id, string textId, string[] valueText, 
			byte min, byte max, byte def, bool isMin, bool isMax, bool isDef):
			this(id, textId, ShowTypes.IDLIST, "", isMin == true ? min : Byte.MinValue, isMax == true ? max : Convert.ToByte(valueText.Length-1), isDef == true ? def : Byte.MinValue)
		{
			// With isMax false the maximum is the last index of the value list, e.g. five texts
			// give max 4. An empty list gives -1 and Convert.ToByte throws OverflowException, as
			// does a list longer than 256 entries.
			this.SetValueText(valueText);
		}

		/// <summary>
		/// Constructor zum Anlegen eines neuen Parameters mit 0 und 255 als MinMax Wert.
		/// </summary>
		/// <param name="id">Uniqe ID</param>
		/// <param name="textId">TextId</param>
		/// <param name="valueText">ValueTextList für diesen Parameter</param>
		public BSubParaUInt8(uint id, string textId, string[] valueText):
			this(id, textId, ShowTypes.IDLIST, "", Byte.MinValue, Convert.ToByte(valueText.Length-1), Byte.MinValue)
		{
			// Minimum and default are 0 and the maximum is valueText.Length-1, so three texts give
			// the range 0..2; an empty array throws OverflowException before the texts are set.
			this.SetValueText(valueText);
		}
		#endregion

		#region public properties

		public override Type NativeDataType
		{
			get
			{
				return typeof(Byte);
			}
		}

		public override int ByteSize
		{
			get
			{
				// One byte per value; this must agree with NativeDataType Byte.
				return 1;
			}
		}

		protected override string TypeOfId
		{
			get
			{
				return "uint8 sub parameter";
			}
		}

		public override string DataTypeName
		{
			get
			{
				return "uint8";
			}
		}
		#endregion
	}
}
