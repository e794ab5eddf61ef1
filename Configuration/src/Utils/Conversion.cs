using System;
using System.Collections.Generic;
using Configuration;
using System.Text;

namespace Utils
{
	public static class Conversion
	{
		/// <summary>
		/// Conversion functions and AdaptationFunctions
		/// 
		/// These function are executed in order:
		///  function_/XXX/YYY/ZZZ + function_/XXX/YYY/ZZZVariables
		///  function_/YYY/ZZZ + function_/YYY/ZZZVariables
		///  function_/ZZZ + function_/ZZZVariables
		/// 
		/// If function or functionVariables does not exist function of next level is executed.
		/// If more than one function exists in same level it is possible to assign prority level by
		/// assigning integer to function name _XXX/YYY/ZZZ. 
		/// 
		/// Example:
		///  function_/_3Temp/_2C1/_1Process + function_/_3Temp/_2C1/_1ProcessVariables
		///  function_/_3Temp/_2C1/_2Average + function_/_3Temp/_2C1/_2AverageVariables
		///  function_/_3Temp/_2C1/_3Celcius + function_/_3Temp/_2C1/_3CelciusVariables
		///  function_/_3Temp/_2C1/_3Ignore + function_/_3Temp/_2C1/_3IgnoreVariables
		///  function_/_3Temp/_2C2/_2Average + function_/_2C2/_2AverageVariables
		///  function_/_3Temp/_2C2/_3Kelvin + function_/_3Temp/_2C2/_3KelvinVariables
		///  function_/_3Temp/_2Average
		/// </summary>
		public static void BinaryStringToByteVariables(IDictionary<string, Object> variables)
		{
		}

		/// <summary>
		/// Conversion function that converts binary value (string) into byte.
		/// </summary>
		public static Object BinaryStringToByte(IDictionary<string, Object> variables)
		{
			String value = null;
			if (!RangeCalculator.GetValue("_BinaryString", variables, ref value))
			{
				return 0;
			}
			byte returnByte = 0;
			try
			{
				// A parse failure, such as a non-binary character or more than eight digits,
				// leaves the result at 0 rather than throwing.
				returnByte = Convert.ToByte(value, 2);
			}
			catch (Exception)
			{
			}
			return (int)returnByte;
		}

		/// <summary>
		/// AdaptationFunction variables
		/// </summary>
		public static void BinaryStringToByteAdaptationFunctionVariables(IDictionary<string, Object> variables)
		{
			variables["Value"] = null;
			variables["Description"] = null;
		}

		/// <summary>
		/// AdaptationFunction that converts binary string into byte (string)
		/// </summary>
		public static Object BinaryStringToByteAdaptationFunction(IDictionary<string, Object> variables)
		{
			String value = "";
			if (!RangeCalculator.GetValue("Value", variables, ref value))
			{
				return null;
			}

			string fixedValue = value;
			// Strip leading zeros before filtering, so "00000000101" keeps its significant digits:
			// "101" gives 5 and is returned as "00000101".
			while (fixedValue.StartsWith("0"))
			{
				fixedValue = fixedValue.Substring(1);
			}
			string binaryString = "";
			for (int i = 0; i < fixedValue.Length; i++)
			{
				if ((fixedValue[i] == '0') | (fixedValue[i] == '1'))
				{
					binaryString += fixedValue[i];
				}
			}
			// Keep only the first eight binary digits, so "110011001" becomes "11001100", which is
			// 204. A longer entry never reaches Convert.ToByte.
			if (binaryString.Length > 8)
			{
				binaryString = binaryString.Substring(0, 8);
			}
			byte returnByte = 0;
			// Convert.ToByte throws on an empty string, so an entry with no binary digits stays 0.
			if (!String.IsNullOrEmpty(binaryString))
			{
				try
				{
					returnByte = Convert.ToByte(binaryString, 2);
				}
				catch (Exception)
				{
				}
			}
			// The result is always eight digits, padded on the left with zeros. Empty or all-zero
			// input gives "00000000".
			string returnValue = Convert.ToString(returnByte, 2).PadLeft(8, '0');
			variables["Description"] = "";
			return returnValue;
		}


		/// <summary>
		/// Conversion variables.
		/// </summary>
		public static void HexStringToIntVariables(IDictionary<string, Object> variables)
		{
		}

		/// <summary>
		/// Convert hexadecimal string into int
		/// </summary>
		public static Object HexStringToInt(IDictionary<string, Object> variables)
		{
			String hexString = null;
			if (!RangeCalculator.GetValue("_HexString", variables, ref hexString))
			{
				return 0;
			}
			int returnInteger = 0;
			try
			{
				returnInteger = Convert.ToInt32(hexString, 16);
			}
			catch (Exception)
			{
			}
			return returnInteger;
		}


		/// <summary>
		/// AdaptationFunction variables
		/// </summary>
		public static void HexStringToIntAdaptationFunctionVariables(IDictionary<string, Object> variables)
		{
			variables["Value"] = null;
			variables["Description"] = null;
		}

		/// <summary>
		/// AdaptationFunction that converts hexadecimal string into hexadecimal string.
		/// </summary>
		public static Object HexStringToIntAdaptationFunction(IDictionary<string, Object> variables)
		{
			String hexString = "";
			if (!RangeCalculator.GetValue("Value", variables, ref hexString))
			{
				return null;
			}
			hexString = hexString.Trim();
			string returnString = "";
			for (int i = 0; i < hexString.Length; i++)
			{
				// Every character other than 0-9, a-f or A-F is dropped, so "0x1F" keeps "01F",
				// which is 31 and is returned as "1F".
				if ((hexString[i] >= '0' && hexString[i] <= '9') | (hexString[i] >= 'a' && hexString[i] <= 'f') | (hexString[i] >= 'A' && hexString[i] <= 'F'))
				{
					returnString += hexString[i];
				}
			}
			int returnInteger = 0;
			if (!String.IsNullOrEmpty(returnString))
			{
				try
				{
					// Eight hex digits may go above int.MaxValue. Convert.ToInt32 reads "FFFFFFFF"
					// as -1, and Convert.ToString(-1, 16) gives "ffffffff" again. Nine or more
					// digits overflow, and the result is 0.
					returnInteger = Convert.ToInt32(returnString, 16);
				}
				catch (Exception)
				{
				}
			}
			// Leading zeros are lost, so "000A" comes back as "A", and an empty entry gives "0".
			string returnValue = Convert.ToString(returnInteger, 16).ToUpper();
			variables["Description"] = "";

			return returnValue;
		}


		/// <summary>
		/// AdaptationFunction variables
		/// </summary>
		public static void IntegerAdaptationFunctionVariables(IDictionary<string, Object> variables)
		{
			variables["Value"] = null;
			variables["Description"] = null;
			variables["Unit"] = null;
		}

		/// <summary>
		/// AdaptationFunction that converts double into int.
		/// </summary>
		public static Object IntegerAdaptationFunction(IDictionary<string, Object> variables)
		{
			Double originalValue = 0;
			if (!RangeCalculator.GetValue("Value", variables, ref originalValue))
			{
				return null;
			}
			String unit = "";
			if (!RangeCalculator.GetValue("Unit", variables, ref unit))
			{
				return null;
			}
			// The cast truncates toward zero, so 3.9 gives 3 and -3.9 gives -3. Values outside the
			// int range give an unspecified result.
			Double adaptedValue = (int)originalValue;
			variables["Description"] = RangeCalculator.GetLocalizedValueWasAdaptedToString(variables, originalValue, adaptedValue, unit);
			return adaptedValue;
		}

		/// <summary>
		/// Conversion function that reverses float word-ordering
		/// </summary>
		public static Object ReverseFloat(IDictionary<string, Object> variables)
		{
			Double doubleValue = 0;
			if (!RangeCalculator.GetValue("_FloatValue", variables, ref doubleValue))
			{
				return null;
			}
			// Narrowing to single precision can change the value before its bytes are rearranged.
			float floatValue = Convert.ToSingle(doubleValue);
			byte[] bytes = BitConverter.GetBytes(floatValue);
			// Swap the two 16-bit words: bytes 0 and 2, then bytes 1 and 3. Bytes 01 02 03 04
			// become 03 04 01 02. The result is the raw bit pattern as an int, not a float.
			byte temp = bytes[0];
			bytes[0] = bytes[2];
			bytes[2] = temp;
			temp = bytes[1];
			bytes[1] = bytes[3];
			bytes[3] = temp;
			return BitConverter.ToInt32(bytes, 0);
		
		}

		/// <summary>
		/// Converstion variables.
		/// </summary>
		public static void ReverseFloatVariables(IDictionary<string, Object> variables)
		{
			variables["_FloatValue"] = null;
		}

		/// <summary>
		/// Cosine of value (radians).
		/// </summary>
		public static Object Cos(IDictionary<string, Object> variables)
		{
			Double value = 0;
			if (!RangeCalculator.GetValue("_Value", variables, ref value))
			{
				return null;
			}
			return Math.Cos(value);
		}

		/// <summary>
		/// Converstion variables.
		/// </summary>
		public static void CosVariables(IDictionary<string, Object> variables)
		{
			variables["_Value"] = null;
		}

		/// <summary>
		/// Simple round function
		/// </summary>
		public static Object SimpleRound(IDictionary<string, Object> variables)
		{
			Double value = 0;
			if (!RangeCalculator.GetValue("_Value", variables, ref value))
			{
				return null;
			}
			Double decimalPlaces = 0;
			if (!RangeCalculator.GetValue("_DecimalPlaces", variables, ref decimalPlaces))
			{
				return null;
			}

			// Math.Round uses banker's rounding by default, so 2.5 with 0 places gives 2. Decimal
			// places outside 0..15 throw ArgumentOutOfRangeException.
			return Math.Round(value, (int)decimalPlaces);
		}

		/// <summary>
		/// Converstion variables.
		/// </summary>
		public static void SimpleRoundVariables(IDictionary<string, Object> variables)
		{
			variables["_Value"] = null;
			variables["_DecimalPlaces"] = null;
		}



		/// <summary>
		/// Epoch time to better formatted timestamp.
		/// 
		/// Epoch does not count leap seconds.
		/// </summary>
		public static String EpochTimeToString(IDictionary<string, Object> variables)
		{
			uint epochTime = 0;
			if (!RangeCalculator.GetValue("_Value", variables, ref epochTime))
			{
				return null;
			}
			// The format string holds three spaces between the time and the date, such as
			// "13:05:00   01.02.2020".
			String dateTimeFormat = "HH:mm:ss   dd.MM.yyyy";
			// The timestamp is formatted as UTC and is not converted to local time. A uint covers
			// seconds up to the year 2106.
			DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return dateTime.AddSeconds((double)epochTime).ToString(dateTimeFormat);

		}


		/// <summary>
		/// Converstion variables.
		/// </summary>
		public static void EpochTimeToStringVariables(IDictionary<string, Object> variables)
		{
			variables["_Value"] = null;
		}
	}

}
