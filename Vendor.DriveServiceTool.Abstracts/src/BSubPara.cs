using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MctInterfaces;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Drawing;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Represents an 8 bit signed integer sub parameter.
	/// </summary>
	/// <remarks>Please refer to base class definition for remarks.</remarks>
	public class BSubParaInt8 : BSubParaInt64
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>Refer to class generall information.</remarks>
		public BSubParaInt8() : base()
		{
			// Signed limits are stored through IMin and IMax, which the base class forwards to its
			// range setters.
			IMin = Convert.ToInt64(sbyte.MinValue);
			IMax = Convert.ToInt64(sbyte.MaxValue);
			IDefault = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		public BSubParaInt8(uint id, string textId, ShowTypes showType, sbyte min, sbyte max, sbyte def)
			: base(id, textId, showType, String.Empty, (long) min, (long) max, (long) def)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which describes the phisical unit of this sub parameter.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		public BSubParaInt8(uint id, string textId, ShowTypes showType, string unit, sbyte min, sbyte max, sbyte def)
			: base(id, textId, showType, unit)
		{
			IMin = Convert.ToInt64(min);
			IMax = Convert.ToInt64(max);
			IDefault = Convert.ToInt64(def);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which defines the phisical unit of this sub parameter.</param>
		public BSubParaInt8(uint id, string textId, ShowTypes showType, string unit)
			: this(id, textId, showType, unit, sbyte.MinValue, sbyte.MaxValue, 0)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		/// <param name="isMin"></param>
		/// <param name="isMax"></param>
		/// <param name="isDef"></param>
		public BSubParaInt8(uint id, string textId, string[] valueText, sbyte min, sbyte max, sbyte def, bool isMin, bool isMax, bool isDef)
			: this(id, textId, ShowTypes.List, String.Empty, isMin ? min : (sbyte)0, isMax ? max : Convert.ToSByte(valueText.Length - 1), isDef ? def : (sbyte)0)
		{
			SetValueText(valueText);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		public BSubParaInt8(uint id, string textId, string[] valueText)
			: this(id, textId, ShowTypes.List, String.Empty, 0, Convert.ToSByte(valueText.Length - 1), 0)
		{
			SetValueText(valueText);
		}

		#region Overrides of ASubPara
		/// <summary>
		/// The data type in the .Net environment which is used to represent values of this parameter (native value)
		/// in the DriveServiceTool software.
		/// </summary>
		/// <remarks>
		/// Here is also additional information.
		/// </remarks>
		public override Type NativeDataType
		{
			get { return typeof(SByte); }
		}

		/// <summary>
		/// Returns the width of this variable in bytes (octects) when it's represented by the native value
		/// </summary>
		public override int ByteSize
		{
			get { return 1; }
		}

		/// <summary>
		/// A constant string which describes the type of the item as it should be presented to the user.
		/// </summary>
		protected override string TypeOfId
		{
			get { return "int8 sub parameter"; }
		}

		/// <summary>
		/// Name of the data type. For example 'UInt8' or 'String' here or 'Enumeration value' if 
		/// a list of pre-defined text is used. Right now this property will only be filled for
		/// base data types defined within ALVEROMct.
		/// </summary>
		public override string DataTypeName
		{
			get { return "int8"; }
		}
		#endregion
	}

	/// <summary>
	/// Represents an string as defined in MCT specification.
	/// </summary>
	/// <remarks>Please refer to base class definition for remarks.</remarks>
	public class BSubParaString : ASubPara
	{
		/// <summary>
		/// Default lenght of a string sub parameter.
		/// </summary>
		/// <remarks>
		/// If the PAI specification contains doesn ot contain a definition of the string length
		/// in a string sub parameter then this value applies.
		/// </remarks>
		public const int DefaultStringLen = 1024;

		private int len = DefaultStringLen;
		private string def = "";

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor if you want to create a string sub parameter objects dynamically.
		/// </remarks>
		public BSubParaString()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="len">Length of the string.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaString(uint id, string textId, int len)
			: base(id, textId, ShowTypes.Default, String.Empty)
		{
			this.len = len;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="len">Length of the string.</param>
		/// <param name="factorySetting"></param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaString(uint id, string textId, int len, string factorySetting)
			: base(id, textId, ShowTypes.Default, String.Empty)
		{
			this.len = len;
			def = factorySetting;
		}

		/// <summary>
		/// Returns the maximal width of the string sub parameter in bytes (octets), including space for a terminating 
		/// zero do recognize the end of the string.
		/// </summary>
		/// <remarks>
		/// If a string sub parameter does not have a maximum number of elements then 1024 elements and a terminating
		/// zero will be assumed.
		/// </remarks>
		public override int ByteSize
		{
			get { return MaxStringLength + 1; }
		}

		/// <summary>
		/// The data type in the .Net environment which is used to represent values of this parameter (native value)
		/// in the DriveServiceTool software.
		/// </summary>
		public override Type NativeDataType
		{
			get { return typeof(string); }
		}

		/// <summary>
		/// Indicates the class of values this sub parameter holds.
		/// </summary>
		/// <remarks><b>This information is currently used in processor version information, only.</b></remarks>
		public override DataTypes DataType
		{
			get { return DataTypes.String; }
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks><b>This value is used for string parameters to store the <see cref="MaxStringLength"/> property.</b></remarks>
		[XmlIgnore]
		public override object OMin
		{
			// String parameters have no minimum. Writes are ignored, and OMax carries the maximum
			// string length.
			get { return 0; }
			set { }
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		/// <remarks><b>This value is used for string parameters to store the <see cref="MaxStringLength"/> property.</b></remarks>
		[XmlElement(Type = typeof(int))]
		public override object OMax
		{
			get { return Convert.ToInt32(MaxStringLength); }
			// OMax is an alias for MaxStringLength, so it is the maximum length that gets
			// serialized.
			set { MaxStringLength = Convert.ToInt32(value); }
		}

		/// <summary>
		/// (W) Defines the item index or one value in the range (as string), which becomes active as soon as the drive has completed its start-up procedure.
		/// </summary>
		[XmlElement(Type = typeof(string))]
		public override object ODefault
		{
			get { return def; }
			// Values are stored in invariant text, so a numeric default becomes
			// culture-independent text.
			set { def = Convert.ToString(value, CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// The maximum number of items this sub paramter can hold in bytes (octects).
		/// </summary>
		[XmlIgnore]
		public override int MaxStringLength
		{
			get { return len; }
			set { len = value; }
		}

		/// <summary>
		/// Compares against all constraints.
		/// </summary>
		/// <param name="val">Value to be checked.</param>
		/// <returns><code>True</code> only if the value is within the allowed range.</returns>
		public override bool CheckValue(object val)
		{
			try
			{
				// Length is counted in characters, while ByteSize adds one byte for the terminator
				// to MaxStringLength.
				return val.ToString().Length <= MaxStringLength;
			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).MessageCollection.AddWarning(ex is IException ? ex as IException : new AException(ExceptionClassification.UsageError, ASubPara.Errors.RangeViolation, this, ex));
			}
			return false;
		}

		/// <summary>
		/// Compares against all constraints.
		/// </summary>
		/// <param name="val">Value to be checked.</param>
		public override void CheckNewValue(object val)
		{
			IPara parent = SearchBackward<IPara>();

			// Write levels of 4 and above skip the length check.
			if (parent.WriteLevel >= 4)
				return;

			if (!CheckValue(val))
				throw new AException(ExceptionClassification.UsageError, ASubPara.Errors.MaxViolation, this, val.ToString());
		}

		/// <summary>
		/// Indicates that this is not a number value. Always <code>false</code>.
		/// </summary>
		public override bool IsNumerical
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates that this is no signed number value. Always <code>false</code>.
		/// </summary>
		public override bool IsSignedNumerical
		{
			get { return false; }
		}

		/// <summary>
		/// Returns a string from a value.
		/// </summary>
		/// <param name="Value">Value to convert to string.</param>
		/// <returns>The string which represents this sub parameter at this position of the object tree.</returns>
		public override object StringToObject(string Value)
		{
			return Value;
		}

		/// <summary>
		/// Returns a preferably human readable string from a value.
		/// </summary>
		/// <param name="Value">Value to convert to string.</param>
		/// <returns>The string which represents this sub parameter at this position of the object tree.</returns>
		public override string AsFormattedString(object Value)
		{
			return Value.ToString();
		}

		/// <summary>
		/// A constant string which describes the type of the item as it should be presented to the user.
		/// </summary>
		/// <remarks>Please refer to base class definition for remarks.</remarks>
		protected override string TypeOfId
		{
			get
			{
				return "string sub parameter";
			}
		}

		/// <summary>
		/// Name of the data type. For example 'UInt8' or 'String' here or 'Enumeration value' if 
		/// a list of pre-defined text is used. Right now this property will only be filled for
		/// base data types defined within ALVEROMct.
		/// </summary>
		public override string DataTypeName
		{
			get { return "string"; }
		}

		private static System.Drawing.Image icon
		{
			get
			{
				return (System.Drawing.Image)(new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly).GetObject(name));
			}
		}

		private static string name
		{
			get
			{
				return "ISubParaString";
			}
		}

		#region Virtual properties and methods

		/// <summary>
		/// The name of the object type. For example 'Vendor.DriveServiceTool.Abstracts.BPara' or
		/// 'Vendor.DriveServiceTool.Abstracts.BParameterBase'.
		/// </summary>
		/// <remarks>
		/// This property is used to inform the user which type of object is currently selected within
		/// the main parameter tree.
		/// </remarks>
		public override string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// An icon which may be used to identify the type of the selected object.
		/// </summary>
		/// <remarks>
		/// This member is valid whenever it is not needed from the context where it is used.
		/// </remarks>
		[XmlIgnore]
		public override Image Icon
		{
			get
			{
				return icon;
			}
		}
		
		#region Utilities

		public override object Parse(string sValue)
		{
			return sValue;
		}
		public override double Round(double Val)
		{
			return	Val;
		}
		#endregion

		#endregion
	}
	
	/// <summary>
	/// Represents an 16 bit unsigned integer parameter.
	/// </summary>
	/// <remarks>Please refer to base class definition for remarks.</remarks>
	public class BSubParaUInt16 : BSubParaUInt64
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>Refer to class generall information.</remarks>
		public BSubParaUInt16() : base()
		{
			UMin = Convert.ToUInt64(UInt16.MinValue);
			UMax = Convert.ToUInt64(UInt16.MaxValue);
			UDefault = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt16(uint id, string textId, ShowTypes showType, ushort min, ushort max, ushort def) : this(id, textId, showType, String.Empty, min, max, def)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which describes the phisical unit of this sub parameter.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt16(uint id, string textId, ShowTypes showType, string unit, ushort min, ushort max, ushort def)
			: base(id, textId, showType, unit)
		{
			UMin = Convert.ToUInt64(min);
			UMax = Convert.ToUInt64(max);
			UDefault = Convert.ToUInt64(def);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which defines the phisical unit of this sub parameter.</param>
		public BSubParaUInt16(uint id, string textId, ShowTypes showType, string unit)
			: this(id, textId, showType, unit, UInt16.MinValue, UInt16.MaxValue, 0)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		/// <param name="isMin"></param>
		/// <param name="isMax"></param>
		/// <param name="isDef"></param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt16(uint id, string textId, string[] valueText, ushort min, ushort max, ushort def, bool isMin, bool isMax, bool isDef)
			: this(id, textId, ShowTypes.List, String.Empty, isMin ? min : (ushort)0, isMax ? max : Convert.ToUInt16(valueText.Length - 1), isDef ? def : (ushort)0)
		{
			SetValueText(valueText);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt16(uint id, string textId, string[] valueText)
			: this(id, textId, ShowTypes.List, String.Empty, 0, Convert.ToUInt16(valueText.Length - 1), 0)
		{
			SetValueText(valueText);
		}

		#region Overrides of ASubPara
		/// <summary>
		/// The data type in the .Net environment which is used to represent values of this parameter (native value)
		/// in the DriveServiceTool software.
		/// </summary>
		/// <remarks>
		/// Here is also additional information.
		/// </remarks>
		public override Type NativeDataType
		{
			get { return typeof(UInt16); }
		}

		/// <summary>
		/// Returns the width of this variable in bytes (octects) when it's represented by the native value
		/// </summary>
		public override int ByteSize
		{
			get { return 2; }
		}

		/// <summary>
		/// A constant string which describes the type of the item as it should be presented to the user.
		/// </summary>
		/// <remarks>Please refer to base class definition for remarks.</remarks>
		protected override string TypeOfId
		{
			get { return "uint16 sub parameter"; }
		}

		/// <summary>
		/// Name of the data type. For example 'UInt8' or 'String' here or 'Enumeration value' if 
		/// a list of pre-defined text is used. Right now this property will only be filled for
		/// base data types defined within ALVEROMct.
		/// </summary>
		public override string DataTypeName
		{
			get { return "uint16"; }
		}

		#endregion
	}

	/// <summary>
	/// Represents an 32 bit unsigned integer sub parameter.
	/// </summary>
	/// <remarks>Please refer to base class definition for remarks.</remarks>
	public class BSubParaUInt32 : BSubParaUInt64
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>Refer to class generall information.</remarks>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public BSubParaUInt32()
		{
			UMin = Convert.ToUInt64(UInt32.MinValue);
			UMax = Convert.ToUInt64(UInt32.MaxValue);
			UDefault = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt32(uint id, string textId, ShowTypes showType, uint min, uint max, uint def) : this(id, textId, showType, String.Empty, min, max, def)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which describes the phisical unit of this sub parameter.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt32(uint id, string textId, ShowTypes showType, string unit, uint min, uint max, uint def) : base(id, textId, showType, unit)
		{
			UMin = Convert.ToUInt64(min);
			UMax = Convert.ToUInt64(max);
			UDefault = Convert.ToUInt64(def);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which defines the phisical unit of this sub parameter.</param>
		public BSubParaUInt32(uint id, string textId, ShowTypes showType, string unit) : this(id, textId, showType, unit, UInt32.MinValue, UInt32.MaxValue, 0)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		/// <param name="isMin"></param>
		/// <param name="isMax"></param>
		/// <param name="isDef"></param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt32(uint id, string textId, string[] valueText, uint min, uint max, uint def, bool isMin, bool isMax, bool isDef)
			: this(id, textId, ShowTypes.List, String.Empty, isMin ? min : 0, isMax ? max : Convert.ToUInt32(valueText.Length - 1), isDef ? def : 0)
		{
			SetValueText(valueText);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt32(uint id, string textId, string[] valueText)
			: this(id, textId, ShowTypes.List, String.Empty, 0, Convert.ToUInt32(valueText.Length - 1), 0)
		{
			SetValueText(valueText);
		}

		#region Overrides of ASubPara
		/// <summary>
		/// The data type in the .Net environment which is used to represent values of this parameter (native value)
		/// in the DriveServiceTool software.
		/// </summary>
		/// <remarks>
		/// Here is also additional information.
		/// </remarks>
		public override Type NativeDataType
		{
			get { return typeof(UInt32); }
		}

		/// <summary>
		/// Returns the width of this variable in bytes (octects) when it's represented by the native value
		/// </summary>
		public override int ByteSize
		{
			get { return 4; }
		}

		/// <summary>
		/// A constant string which describes the type of the item as it should be presented to the user.
		/// </summary>
		/// <remarks>Please refer to base class definition for remarks.</remarks>
		protected override string TypeOfId
		{
			get { return "uint32 sub parameter"; }
		}

		/// <summary>
		/// Name of the data type. For example 'UInt8' or 'String' here or 'Enumeration value' if 
		/// a list of pre-defined text is used. Right now this property will only be filled for
		/// base data types defined within ALVEROMct.
		/// </summary>
		public override string DataTypeName
		{
			get { return "uint32"; }
		}
		#endregion
	}
	/// <summary>
	/// Represents an 64 bit unsigned integer sub parameter.
	/// </summary>
	/// <remarks>Please refer to base class definition for remarks.</remarks>
	public class BSubParaUInt64 : ASubPara
	{
		/// <summary>
		/// The value below which no values of this parameter will be accepted several times (native value).
		/// </summary>
		/// <value>The native value may have any data type of .Net System namespace depending on type, range, unit
		/// and steps (interdigit distance) of this parameter.</value>
		/// <see cref="NativeDataType"/>
		private UInt64 min;

		/// <summary>
		/// The value this parameter will assume if nothing else is predefined. (native value)
		/// </summary>
		/// <value>The native value may have any data type of .Net System namespace depending on type, range, unit
		/// and steps (interdigit distance) of this parameter.</value>
		/// <see cref="NativeDataType"/>
		private UInt64 def;

		/// <summary>
		/// The maximum value allowed of this parameter (native value).
		/// </summary>
		/// <value>The native value may have any data type of .Net System namespace depending on type, range, unit
		/// and steps (interdigit distance) of this parameter.</value>
		/// <see cref="NativeDataType"/>
		private UInt64 max = UInt32.MaxValue;

		/// <summary>
		/// Causal text to be displayed instead of a value of the wanted unit. An index of this array will be taken to access
		/// these text entries.
		/// </summary>
		private string[] valueText;

		/// <summary>
		/// Causal text which is as well to be displayed instead of cryptic value text. It introduces the value text with a full sentence.
		/// </summary>
		private string[] introText;

		/// <summary>
		/// Causal text which is as well to be displayed instead of cryptic value text. It introduces the value text with a full sentence.
		/// </summary>
		private string[] translatedIntroText;

		/// <summary>
		/// An array of groupIds used to determine the color and title of a section containing the value text.
		/// </summary>
		private Guid[] groupReferences;

		/// <summary>
		/// An index for faster access to the values of the ins
		/// </summary>
		private Dictionary<string, UInt64> valIndex = new Dictionary<string, UInt64>();

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>Refer to class generall information.</remarks>
		public BSubParaUInt64() : base()
		{
			UMin = UInt64.MinValue;
			// The default maximum is UInt32.MaxValue rather than UInt64.MaxValue, matching the
			// field initializer and the DefaultValue of UMax.
			UMax = UInt32.MaxValue;
			UDefault = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt64(uint id, string textId, ShowTypes showType, UInt64 min, UInt64 max, UInt64 def)
			: base(id, textId, showType, String.Empty)
		{
			UMin = min;
			UMax = max;
			UDefault = def;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which describes the phisical unit of this sub parameter.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt64(uint id, string textId, ShowTypes showType, string unit, UInt64 min, UInt64 max, UInt64 def)
			: base(id, textId, showType, unit)
		{
			UMin = min;
			UMax = max;
			UDefault = def;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="showType">Defines the way this parameter is shown.</param>
		/// <param name="unit">A string which defines the phisical unit of this sub parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods",
			Justification = "Invalid warning - parameter 'textId' already has a null-check.")]
		public BSubParaUInt64(uint id, string textId, ShowTypes showType, string unit) : base(id, textId, showType, unit)
		{
			UMin = UInt64.MinValue;
			// The default range is 0 to UInt32.MaxValue, as in the default constructor.
			UMax = UInt32.MaxValue;
			UDefault = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt64(uint id, string textId, string[] valueText)
			: this(id, textId, ShowTypes.List, String.Empty, 0, Convert.ToUInt64(valueText.Length - 1), 0)
		{
			SetValueText(valueText);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The Id of the parameter in PAI.</param>
		/// <param name="textId">A plain text the DriveServiceTool uses for identification.</param>
		/// <param name="valueText">An array of causal texts describing each value in a message displayed by the DriveServiceTool.</param>
		/// <param name="min">First legal value.</param>
		/// <param name="max">Last legal value.</param>
		/// <param name="def">Default value. This should be a constant which never changes from version to version and
		/// from PAI to PAI. Its purpose is only use with ALVERO tools.</param>
		/// <param name="isMin"></param>
		/// <param name="isMax"></param>
		/// <param name="isDef"></param>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
			Justification = "Shit I need a new parser.")]
		public BSubParaUInt64(uint id, string textId, string[] valueText, UInt64 min, UInt64 max, UInt64 def, bool isMin, bool isMax, bool isDef)
			: this(id, textId, ShowTypes.List, String.Empty, isMin ? min : 0, isMax ? max : Convert.ToUInt64(valueText.Length - 1), isDef ? def : 0)
		{
			SetValueText(valueText);
		}

		/// <summary>
		/// Checked version of the cast from "object" into "UInt64"
		/// </summary>
		/// <param name="Value">UInt64 value with unknown type.</param>
		/// <returns></returns>
		protected virtual UInt64 ConvertToUInt64(object Value)
		{
			try
			{
				if (Value is string)
					return StringToUInt64(Value as string);
				else
					return Convert.ToUInt64(Value);
			}
			catch (Exception exc)
			{
				// Value.GetType() throws on null, so a null value gives a NullReferenceException
				// instead of this message.
				throw new Exception(String.Format(CultureInfo.CurrentCulture, "Cannot convert value '{0}' of object type '{1}' to a general UInt64 value of sub parameter '{2}'!", Value, Value.GetType(), this), exc);
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks>The format depends on the property <see cref="ShowType"/> which defines the input format.</remarks>
		[XmlIgnore]
		public override object ODefault
		{
			get { return def; }
			set { def = ConvertToUInt64(value); }
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks>The format depends on the property <see cref="ShowType"/> which defines the input format.</remarks>
		[XmlIgnore]
		public override object OMax
		{
			get { return max; }
			// A failed conversion of a max is reported as a warning and the old max is kept, while
			// OMin and ODefault rethrow.
			set { try { max = ConvertToUInt64(value); } catch (Exception e) { ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e); } }
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		/// <remarks>The format depends on the property <see cref="ShowType"/> which defines the input format.</remarks>
		[XmlIgnore]
		public override object OMin
		{
			get { return min; }
			set { min = ConvertToUInt64(value); }
		}

		/// <summary>
		/// Compares against all constraints.
		/// </summary>
		/// <param name="val">Value to be checked.</param>
		/// <returns><code>True</code> only if the value is within the allowed range.</returns>
		public override bool CheckValue(object val)
		{
			try
			{
				// Strings are parsed using the current ShowType, so the same text can pass or fail
				// depending on the display format.
				return ConvertToUInt64(val) >= UMin && ConvertToUInt64(val) <= UMax;
			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).MessageCollection.AddWarning(ex is IException ? ex as IException : new AException(ExceptionClassification.UsageError, ASubPara.Errors.RangeViolation, this, ex));
			}
			return false;
		}

		/// <summary>
		/// Compares against all constraints.
		/// </summary>
		/// <param name="val">Value to be checked.</param>
		public override void CheckNewValue(object val)
		{
			IPara parent = SearchBackward<IPara>();

			// Write levels of 4 and above skip all range checks.
			if (parent.WriteLevel >= 4)
				return;

			// The maximum is checked first, so a value that violates both limits reports
			// MaxViolation.
			if (ConvertToUInt64(val) > UMax)
				throw new AException(ExceptionClassification.UsageError, ASubPara.Errors.MaxViolation, this, val.ToString());

			if (ConvertToUInt64(val) < UMin)
				throw new AException(ExceptionClassification.UsageError, ASubPara.Errors.MinViolation, this, val.ToString());
		}

		/// <summary>
		/// The data type in the .Net environment which is used to represent values of this parameter (native value)
		/// in the DriveServiceTool software.
		/// </summary>
		/// <remarks>
		/// Here is also additional information.
		/// </remarks>
		public override Type NativeDataType
		{
			get { return typeof(UInt64); }
		}

		/// <summary>
		/// Returns the width of this variable in bytes (octects) when it's represented by the native value
		/// </summary>
		public override int ByteSize
		{
			get { return 8; }
		}

        /// <summary>
        /// Indicates the class of values this sub parameter holds.
        /// </summary>
        /// <remarks><b>This information is currently used in processor version information, only.</b></remarks>
        public override DataTypes DataType
        {
            get { return DataTypes.Unsigned; }
        }


		/// <summary>
		/// Returns a string from a value.
		/// </summary>
		/// <param name="Value">Value to convert to string.</param>
		/// <returns>The string which represents this sub parameter at this position of the object tree.</returns>
		public override object StringToObject(string Value)
		{
			return StringToUInt64(Value);
		}

		/// <summary>
		/// Returns a preferably human readable string from a value.
		/// </summary>
		/// <param name="Value">Value to convert to string. Any randum numerical or string value will do.</param>
		/// <returns>The string which represents this sub parameter at this position of the object tree.</returns>
		public override string AsFormattedString(object Value)
		{
			try
			{
				UInt64 val;

				if (Value is string)
					val = Convert.ToUInt64(StringToObject(Value as string));
				else
					val = Convert.ToUInt64(Value);

				switch (ShowType)
				{
					case ShowTypes.List:
						try
						{
							long pos = ConvertToIndex(val);

							// A value outside the value text array, or one below UMin where the
							// index is negative and throws, falls through to the "no value text"
							// message instead of throwing.
							if (valueText.Length > pos)
								return valueText[pos];
						}
						catch (Exception)
						{
						}
						return String.Format(Resource1.NoValueTextAvailable, Value.ToString());

					case ShowTypes.Binary:
						string result;

						uint low = Convert.ToUInt32(val & 0xFFFFFFFF);
						// Binary is built from two 32-bit halves. The high half is converted
						// through a signed cast because Convert.ToString has no unsigned base-2
						// overload. When the high half is zero it still contributes a leading "0",
						// which the later truncation to MaxStringLength removes when too long.
						result = Convert.ToString((int)Convert.ToUInt32(val >> 32), 2) + Convert.ToString(low, 2).PadLeft(32, '0') + "b";

						// Leading zeros pad the result to MaxStringLength, which for Binary is
						// ByteSize*8+1, the bits plus the suffix. For UInt16, value 5 gives 16
						// digits followed by "b".
						for (int i = MaxStringLength - result.Length; i > 0; i--)
							result = "0" + result;

						// Anything longer than MaxStringLength loses its leading characters, so a
						// value wider than ByteSize shows only its low digits.
						int offset = result.Length - MaxStringLength;

						if (offset > 0)
							result = result.Substring(offset);

						return result;

					case ShowTypes.Hexa:
						// Hex uses upper-case digits and an "h" suffix, padded to ByteSize*2+1.
						// For UInt32, 255 gives "000000FFh".
						result = val.ToString("X", CultureInfo.InvariantCulture) + "h";

						for (int i = MaxStringLength - result.Length; i > 0; i--)
							result = "0" + result;

						offset = result.Length - MaxStringLength;

						if (offset > 0)
							result = result.Substring(offset);

						return result;

					// Decimal uses the current culture, while Default uses the invariant culture.
					case ShowTypes.Decimal:
						return val.ToString(CultureInfo.CurrentCulture);

					default:
						return val.ToString(CultureInfo.InvariantCulture);
				}
			}
			catch (Exception exc)
			{
				throw new Exception(String.Format(CultureInfo.CurrentCulture, "Cannot convert value '{0}' of object type '{1}' to an formatted string of sub parameter '{2}'!", Value, Value.GetType(), RootPath), exc);
			}
		}

		/// <summary>
		/// Returns an unsigned value from a string.
		/// </summary>
		/// <param name="value">Value as string.</param>
		/// <returns>Value as unsigned integer.</returns>
		/// <remarks>By default only PAI specific formats are accepted like Hexa, Binary and Decimal.</remarks>
		protected virtual UInt64 StringToUInt64(string value)
		{
			UInt32 lower = 0;

			string tmp;
			string upper = "0";

			ShowTypes showType = ShowType;

			// For non-list show types, the format is chosen from the text itself rather than from
			// ShowType. A "b" without an "h" means binary, any "h" means hex, and anything else is
			// parsed as decimal.
			if (showType != ShowTypes.List)
			{
				// Hex digits include 'b', so "1Bh" only avoids being read as binary because of the
				// "h" test. Upper-case "B" and "H" are not recognised here, unlike
				// NumericStringToUInt64, which lower-cases first.
				if (value.Contains("b") && !value.Contains("h"))
				{
					showType = ShowTypes.Binary;
				}
				else if (value.Contains("h"))
				{
					showType = ShowTypes.Hexa;
				}
				else
				{
					showType = ShowTypes.Default;
				}
			}

			try
			{
				string[] values;

				switch (showType)
				{
					case ShowTypes.Binary:
						// Only the text before the first suffix letter and before the first space,
						// tab or newline is parsed, so "101b rest" parses as 101 binary, which is
						// 5.
						values = value.Split('b');
						values = values[0].Split(' ');
						values = values[0].Split('\t');
						values = values[0].Split('\n');

						// Beyond 32 digits, the last 32 digits are taken as the low word and the
						// leading digits as the high word. The split is computed from the trimmed
						// token.
						if (values[0].Length > 32)
						{
							tmp = values[0].Substring(values[0].Length - 32);
							upper = values[0].Substring(0, values[0].Length - 32);
						}
						else
						{
							tmp = values[0];
						}

						lower = Convert.ToUInt32(tmp, 2);

						// The upper 32 bits are parsed separately and shifted, since
						// Convert.ToUInt32 takes at most 32 binary digits; "1" followed by 32
						// zeros gives upper 1, lower 0, result 4294967296.
						return (Convert.ToUInt64(Convert.ToUInt32(upper, 2)) << 32) + lower;

					case ShowTypes.Hexa:
						values = value.Split('h');
						values = values[0].Split(' ');
						values = values[0].Split('\t');
						values = values[0].Split('\n');
						return Convert.ToUInt64(values[0], 16);

					case ShowTypes.List:
						if (ValueTextArray != null)
						{
							for (UInt64 i = UMin; i <= UMax; i++)
							{
								// The list search is abandoned when the range is wider than the
								// value text array, so texts are only matched when every value in
								// the range can have a text.
								if (UMax - UMin > Convert.ToUInt64(ValueTextArray.Length))
									break;

								// Matching uses the same formatting as display, so a text is found
								// only if it equals the displayed string exactly.
								if (AsFormattedString(i) == value)
									return i;
							}
						}
						break;
				}

				// Reached for decimal input and for list texts that were not found; a list entry
				// can still be given by its numeric value.
				return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
			}
			catch (Exception exc)
			{
				UInt64 retVal;

				// Second attempt with NumberStyles.Any, which accepts signs, thousands separators
				// and surrounding white space that the plain conversion rejects.
				if (UInt64.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out retVal))
					return retVal;

				throw new AException(ExceptionClassification.UsageError, ASubPara.Errors.RangeViolation, this, value, exc);
			}
		}

		/// <summary>
		/// The maximum number of items this sub paramter can hold in bytes (octects).
		/// </summary>
		[XmlIgnore]
		public override int MaxStringLength
		{
			get
			{
				switch (ShowType)
				{
					case ShowTypes.Binary:
						return ByteSize * 8 + 1;

					case ShowTypes.Hexa:
						return ByteSize * 2 + 1;

					default:
						// Decimal and list widths are the longer of the formatted min and max.
						// This calls AsFormattedString, which calls MaxStringLength only for
						// Binary and Hexa, so no recursion arises here.
						int minLen = AsFormattedString(UMin).Length;
						int maxLen = AsFormattedString(UMax).Length;

						if (minLen > maxLen)
							return minLen;
						else
							return maxLen;
				}
			}
			// The length is always derived, so assignments are ignored.
			set { }
		}

		/// <summary>
		/// A constant string which describes the type of the item as it should be presented to the user.
		/// </summary>
		/// <remarks>Please refer to base class definition for remarks.</remarks>
		protected override string TypeOfId
		{
			get
			{
				return "uint64 sub parameter";
			}
		}

		/// <summary>
		/// Name of the data type. For example 'UInt8' or 'String' here or 'Enumeration value' if 
		/// a list of pre-defined text is used. Right now this property will only be filled for
		/// base data types defined within ALVEROMct.
		/// </summary>
		public override string DataTypeName
		{
			get { return "uint64"; }
		}

		#region Utilities
		/// <summary>
		/// Static non-virtual version of StringToUInt64.
		/// </summary>
		/// <param name="value">Value as string.</param>
		/// <returns>Value as unsigned integer.</returns>
		/// <remarks>
		/// This version is used when converting the UMin ... UMax strings of an array into numeric values. During that
		/// special conversion only binary, hexa or decimal values are allowed.
		/// </remarks>
		public static UInt64 NumericStringToUInt64(string value)
		{
			UInt32 lower = 0;
			string tmp2;
			string upper = "0";

			value = value.ToLower(CultureInfo.InvariantCulture);

			// Case is ignored here because the text is lower-cased first. The suffix and split
			// rules are otherwise the same as in StringToUInt64.
			if (value.Contains("b") && !value.Contains("h"))
			{
				string[] values;
				values = value.Split('b');
				values = values[0].Split(' ');
				values = values[0].Split('\t');
				values = values[0].Split('\n');

				if (values[0].Length > 32)
				{
					tmp2 = values[0].Substring(values[0].Length - 32);
					upper = values[0].Substring(0, values[0].Length - 32);
				}
				else
				{
					tmp2 = values[0];
				}

				lower = Convert.ToUInt32(tmp2, 2);

				return (Convert.ToUInt64(Convert.ToUInt32(upper, 2)) << 32) + lower;
			}
			else if (value.Contains("h"))
			{
				string[] values;
				values = value.Split('h');
				values = values[0].Split(' ');
				values = values[0].Split('\t');
				values = values[0].Split('\n');
				return Convert.ToUInt64(values[0], 16);
			}
			else
			{
				return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
			}
		}
		#region Utilities

		public override object Parse(string sValue)
		{
			return StringToUInt64(sValue);
		}

		/// <summary>
		/// Indicates that this is no signed number value. Always <code>false</code>.
		/// </summary>
		public override bool IsSignedNumerical
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates that this is a number value. Always <code>true</code>.
		/// </summary>
		public override bool IsNumerical
		{
			get { return true; }
		}

		/// <summary>
		/// Rounds a value according to the values of this object.
		/// </summary>
		/// <param name="val">The value.</param>
		/// <returns>The rounded value.</returns>
		/// <remarks>This method is to be used by all methods which need to round 
		/// values.</remarks>
		public static double RoundIt(double val)
		{
			// The value is rounded by LogRound and then truncated to an unsigned integer. Negative
			// or very large results throw.
			return Convert.ToDouble(Convert.ToUInt64(MathTools.LogRound(val), CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Rounds a value according to the values of this object.
		/// </summary>
		/// <param name="Val">The value.</param>
		/// <returns>The rounded value.</returns>
		/// <remarks>This method is to be used by all methods which need to round 
		/// values.</remarks>
		public override double Round(double Val)
		{
			return RoundIt(Val);
		}

		/// <summary>
		/// Determines, whether the object contains list items.
		/// </summary>
		/// <returns>True, if a list is available</returns>
		public override bool IsList
		{
			get
			{
				return ((valueText != null) && base.IsList);
			}
		}

		/// <summary>
		/// Sets the value texts of this range.
		/// </summary>
		/// <param name="valueTextArray">The value texts of the array.</param>
		public void SetValueText(string[] valueTextArray)
		{
			// UMin must be set before this call, because the index numbers start at UMin. Every
			// constructor sets the range before it calls this.
			valueText = valueTextArray;

			UInt64 i = UMin;

			valIndex.Clear();

			// Fill index
			string val = "?";
			bool changed = false;
			foreach (string txt in valueText)
			{
				try
				{
					val = txt;
					// Each text maps to UMin plus its position. Dictionary.Add throws on a
					// duplicate text, which sends the entry to the catch block.
					valIndex.Add(txt, i++);
				}
				catch
				{
					// The counter was already incremented before Add threw, so it is stepped back
					// to the duplicate's own value before a unique name is made for it.
					i--;
					string newTxt = String.Format(CultureInfo.InvariantCulture, "{0} (native value {1})", val, i);

					// Only the first duplicate is reported. Later duplicates are renamed without a
					// warning.
					if (!changed)
					{
						((IBaseService)BService.Instance).MessageCollection.AddWarning("Errors in value text array corrected.", String.Format("Value text \"{0}\" existing twice at position {2} and {3}. Second one changed to \"{1}\"", txt, newTxt, valIndex[txt], i), RootPath);
						changed = true;
					}

					// The renamed text still takes a slot, so the value numbering stays aligned
					// with the array positions. This throws if the renamed text also exists
					// already.
					valIndex.Add(newTxt, i++);
				}
			}
		}

		/// <summary>
		/// Gets/sets the array of value texts of this sub parameter.
		/// </summary>
		public string[] ValueTextArray
		{
			get { return valueText; }
			set { SetValueText(value); }
		}

		/// <summary>
		/// Translates all texts encapsulated within this object.
		/// </summary>
		/// <param name="dictionary">A dictionary which provides the texts.</param>
		/// <remarks>Please refer to base class definition for remarks.</remarks>
		public override void Translate(ICultureDictionary dictionary)
		{
			base.Translate(dictionary);

			if (introText != null)
			{
				translatedIntroText = new string[introText.Length];

				bool copyNativeArray = true;

				for (int i = 0; i < introText.Length; i++)
				{
					translatedIntroText[i] = dictionary.Translate(introText[i]);

					// If no text changed in translation, the translated array is discarded so that
					// ValueIntroduction falls back to the native intro texts.
					if (!translatedIntroText[i].Equals(introText[i]))
						copyNativeArray = false;
				}

				if (copyNativeArray)
					translatedIntroText = null;
			}
		}

		/// <summary>
		/// Returns a list of all value texts.
		/// </summary>
		/// <returns>Array of all text/context combinations used by this instance and potentially its child objects. Not null.</returns>
		/// <remarks>Could be used for legancy personalizer export (.pvt files).</remarks>
		public override KeyValuePair<string, string>[] GetTranslationKeys()
		{
			List<KeyValuePair<string, string>> retVal = new List<KeyValuePair<string, string>>();

			foreach (KeyValuePair<string, string> kvpair in base.GetTranslationKeys())
				retVal.Add(kvpair);

			// Keys are produced only for indexes present in both arrays. The context holds ParaId,
			// Id and index zero-padded to five digits, for example "Value
			// text;00012;00003;00000;...".
			if (introText != null && valueText != null)
				for (int i = 0; i < introText.Length && i < valueText.Length; i++)
				{
					retVal.Add(new KeyValuePair<string, string>(introText[i], String.Format(
						CultureInfo.InvariantCulture, "{0};{1:D5};{2:D5};{3:D5};{4} = {5}",
							"Value text", ParaId, Id, i, TextId, valueText[i]
					)));
				}

			return retVal.ToArray();
		}

		/// <summary>
		/// Gets/sets an array of causal texts describing each value in a message displayed by the DriveServiceTool.
		/// </summary>
		/// <param name="introTextArray">A string array containing the texts.</param>
		/// <CreatedInVersion>5.13.0.82</CreatedInVersion>
		public void SetIntroText(string[] introTextArray)
		{
			introText = introTextArray;
		}

		/// <summary>
		/// Gts/ets an array of causal texts describing each value in a message displayed by the DriveServiceTool.
		/// </summary>
		/// <remarks>Each string in the array will be described by its index into the array.</remarks>
		/// <CreatedInVersion>5.13.0.82</CreatedInVersion>
		public string[] IntroTextArray
		{
			get { return introText; }
			set { introText = value; }
		}
		/// <summary>
		/// Returns the value text of a value of this parameter instead of the formatted string.
		/// </summary>
		/// <param name="Value">Value to be converted.</param>
		/// <returns>Human readable context sentence and value text.</returns>
		public override string ValueIntroduction(object Value)
		{
			try
			{
				// The index is the value minus UMin, so a list with UMin 10 maps value 12 to entry
				// 2. Out-of-range or unconvertible values fall back to the formatted string.
				long index = ConvertToIndex(Value);

				if (translatedIntroText != null)
				{
					if (translatedIntroText.Length > index)
						return translatedIntroText[ConvertToIndex(Value)];
				}
				else if (introText != null)
				{
					if (introText.Length > index)
						return introText[ConvertToIndex(Value)];
				}
			}
			catch (Exception)
			{
			}

			return this.AsFormattedString(Value);
		}

        public void SetGroupReferences(Guid[] groupRefs)
        {
            groupReferences = groupRefs;
        }

		/// <summary>
		/// Returns/sets an array of group reference GUIDs used by the dinamic drive state dialog to define a groups title message
		/// and background color via GUID instead of having to specify it in the PAI member itself.
		/// </summary>
		public override Guid[] GroupReferencesOfRange
		{
			get { return groupReferences; }
			set { groupReferences = value; }
		}

		/// <summary>
		/// Returns the group reference GUID instead of the ValueIntroduction. It present s a list entry in instead of a normal value.
		/// </summary>
		/// <param name="Value">Value to be converted.</param>
		/// <returns>Human readable string for dinamic drive state group color and group title.</returns>
		public override Guid ValueGroupReference(object Value)
		{
			// There is no bounds or null check, so a value without a group reference throws.
			return groupReferences[ConvertToIndex(Value)];
		}

		/// <summary>
		/// Converts the current value into an index value used to retrieve the value text or references.
		/// </summary>
		/// <param name="value">Actual numeric value of the parameter.</param>
		/// <returns>Representation of  usable in value text or references arrays.</returns>
		protected virtual long ConvertToIndex(object value)
		{
			// The conversion goes through Int64, so values above Int64.MaxValue throw an
			// OverflowException.
			return Convert.ToInt64(value) - Convert.ToInt64(UMin);
		}

		/// <summary>
		/// Efficiently hashes a string value and returns the corresponding native value.
		/// </summary>
		/// <param name="Name">String from value text index.</param>
		/// <returns>Associated native value.</returns>
		protected virtual UInt64 HashValue(string Name)
		{
			return valIndex[Name];
		}

		/// <summary>
		/// Returns the full range into a list of strings.
		/// </summary>
		/// <value>Null if the property <see cref="IsList">IsList</see> is false.</value>
		public override string[] RangeAsList
		{
			get
			{
				if (!IsList)
					return null;

				ArrayList RangeList = new ArrayList();
				long count = 0;
				// Every value from UMin to UMax is listed. With UMax equal to UInt64.MaxValue,
				// val++ wraps to zero and the loop never ends.
				for (UInt64 val = UMin; val <= UMax; val++)
				{
					RangeList.Add(AsFormattedString(val));
					count++;
				}
				return (string[])RangeList.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// Returns the full range into a list of value introduction.
		/// </summary>
		/// <value>Null if the property <see cref="IsList">IsList</see> is false.</value>
		public override string[] RangeIntroAsList
		{
			get
			{
				if (!this.IsList)
				{
					return null;
				}

				ArrayList RangeList = new ArrayList();
				long count = 0;
				for (UInt64 val = UMin; val <= UMax; val++)
				{
					RangeList.Add(ValueIntroduction(val));
					count++;
				}
				return (string[])RangeList.ToArray(typeof(string));
			}
		}
		#endregion
		#endregion

		#region Range implementations

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		[XmlIgnore]
		public override string SMin
		{
			get { return base.SMin; }
			set { base.SMin = value; }
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		[XmlIgnore]
		public override string SMax
		{
			get { return base.SMax; }
			set { base.SMax = value; }
		}

		/// <summary>
		/// (W) Defines the item index or one value in the range (as string), which becomes active as soon as the drive has completed its start-up procedure.
		/// </summary>
		[XmlIgnore]
		public override string SDefault
		{
			get { return base.SDefault; }
			set { base.SDefault = value; }
		}

		/// <summary>
		/// (W) Defines the item index or one value in the range (as string), which becomes active as soon as the drive has completed its start-up procedure.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override double Default
		{
			get
			{
				return MathTools.LogRound(Convert.ToDouble(this.ODefault));
			}
			set
			{
				this.ODefault = value;
			}
		}

		/// <summary>
		/// (W) Defines the item index or one value in the range (as string), which becomes active as soon as the drive has completed its start-up procedure.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[DefaultValue(0)]
		public override UInt64 UDefault
		{
			get
			{
				// Each U/I/double range property stores through the O property, so conversion and
				// validation happen only in ODefault, OMin and OMax.
				return ConvertToUInt64(ODefault);
			}
			set
			{
				ODefault = value;
			}
		}

		/// <summary>
		/// (W) Defines the item index or one value in the range (as string), which becomes active as soon as the drive has completed its start-up procedure.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override Int64 IDefault
		{
			get
			{
				try
				{
					// Defaults above Int64.MaxValue cannot be represented and are reported with
					// this wrapped exception.
					return Convert.ToInt64(ConvertToUInt64(ODefault));
				}
				catch (Exception exc)
				{
					throw new Exception(String.Format(CultureInfo.CurrentCulture, "Cannot convert value '{0}' of object type '{1}' to a IDefault Int64 value of sub parameter '{2}'!", this.ODefault, this.ODefault.GetType(), this), exc);
				}
			}
			set
			{
				ODefault = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override double Min
		{
			get
			{
				return MathTools.LogRound(Convert.ToDouble(ConvertToUInt64(OMin)));
			}
			set
			{
				OMin = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[DefaultValue(0L)]
		public override UInt64 UMin
		{
			get
			{
				return ConvertToUInt64(OMin);
			}
			set
			{
				OMin = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the first item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override Int64 IMin
		{
			get
			{
				try
				{
					return Convert.ToInt64(ConvertToUInt64(OMin));
				}
				catch (Exception exc)
				{
					throw new Exception(String.Format(CultureInfo.CurrentCulture, "Cannot convert value '{0}' of object type '{1}' to an Int64 value used for IMin of sub parameter '{2}'!", this.OMin, this.OMin.GetType(), this), exc);
				}
			}
			set
			{
				OMin = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override double Max
		{
			get
			{
				return MathTools.LogRound(Convert.ToDouble(ConvertToUInt64(OMax)));
			}
			set
			{
				OMax = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[DefaultValue(4294967295L)]
		public override UInt64 UMax
		{
			get
			{
				return ConvertToUInt64(OMax);
			}
			set
			{
				OMax = value;
			}
		}

		/// <summary>
		/// (W) Defines the range, or in case of a list, the index to the last item when the drive is started up.
		/// </summary>
		/// <remarks>
		/// The format depends on the property <see cref="ShowType">ShowType</see> which defines the input format.
		/// </remarks>
		[XmlIgnore]
		public override Int64 IMax
		{
			get
			{
				// Unlike IMin and IDefault, an overflow here propagates unwrapped.
				return Convert.ToInt64(ConvertToUInt64(OMax));
			}
			set
			{
				OMax = value;
			}
		}
		#endregion
	}
}
