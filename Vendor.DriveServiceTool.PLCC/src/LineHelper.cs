/*
 * Cuts identifiers and numbers out of a text line. CheckVariableName tests a name on its own.
 * ReadDecimalNumberString walks the line from a position held by the caller and collects the
 * characters of one number for a target type. Both ReadDecimalNumber overloads call it, pass the
 * text to Number<T> for parsing and range checking, and return success as a Boolean. pos is passed
 * by reference, so afterwards it points at the first character not taken and the next read can
 * start there.
 */
using System;

namespace Vendor.DriveServiceTool.PLCC
{
    public class LineHelper
    {
        #region Konstruktoren
        public LineHelper()
        {}
        #endregion

        #region Statische Funktionen
        /// <summary>
        /// A negative maxLen, such as the default -1, turns the length test off. An empty name
        /// passes because the loop finds nothing to reject. Char.IsLetterOrDigit also accepts
        /// non-ASCII letters and digits.
        /// </summary>
        public static bool CheckVariableName(String name, Int32 maxLen = -1)
        {
            // Namelänge checken
            if (maxLen >= 0 && name.Length > maxLen)
            {
                return false;
            }

            // NAmenskonvention checken
            foreach (Char c in name.ToCharArray())
            {
                if (!Char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For the signed types, pos must be inside line, because the sign test reads line[pos]
        /// before any bounds check. Example: "x=-1.5E+3;" with pos 2 and Double takes '-', '1',
        /// '.', '5', 'E', '+' and '3', then stops at ';', returning "-1.5E+3" with pos 9. With
        /// Int32, the same start stops at the dot and returns "-1" with pos 4.
        /// </summary>
        public static String ReadDecimalNumberString(String line, ref Int32 pos, Type t)
        {
            Boolean exponentDetected = false;
            Boolean commaDetected = false;

            String value = "";
            // Only these types accept a leading sign. For Byte or an unsigned type, a '+' or '-'
            // ends the scan at once with an empty string.
            if (t == typeof(SByte) ||
                t == typeof(Int16) || t == typeof(Int32) || t == typeof(Int64) ||
                t == typeof(Single) || t == typeof(Double) || t == typeof(Decimal))
            {
                if (line[pos] == '+' || line[pos] == '-')
                {
                    value += line[pos++];
                }
            }
            while (pos < line.Length)
            {
                if (line[pos] == '.' && !commaDetected)
                {
                    // Ein Komma nur bei Gleitkomma- und Dezimaltypen übernehmen.
                    commaDetected = true;
                    if (t == typeof(Single) || t == typeof(Double) || t == typeof(Decimal))
                    {
                        value += line[pos];
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    if (Char.IsDigit(line[pos]))
                    {
                        value += line[pos];
                    }
                    else
                    {
                        //possible E Notation
                        if (Char.ToLower(line[pos]) == 'e' && !exponentDetected)
                        {
                            exponentDetected = true;
                            if (pos < line.Length - 1)
                            {
                                value += line[pos];

                                // exponent pos
                                if (line[pos + 1] == '+' || line[pos + 1] == '-')
                                {
                                    value += line[++pos];
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                pos++;
            }

            // Wenn wir einen Potenzausdruck haben, das E im String als solches löschen, aber die Position des
            // Pointers eins zurücksetzen in Ermangelung einer Alternative
            if (value.Length >= 2 && value.EndsWith("E"))
            {
                value = value.Replace("E", "");
                pos--;
            }
            return value;
        }

        public static Boolean ReadDecimalNumber<T>(String line, ref Int32 pos, out T resultValue)
        {
            // For a value type, boxing default(T) lets GetType supply the target type. For a
            // reference type it is null, GetType throws, and the catch returns false.
            resultValue = default(T);
            String value = null;
            try
            {
                value = ReadDecimalNumberString(line, ref pos, resultValue.GetType());

                // Ohne String gibt's einfach nix!
                if (value.Length == 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            // Zahl holen ...
            Number<T> num = new Number<T>();
            bool parseSuccess = num.TryParse(value);
            // resultValue is taken from Number<T> before the success test, so it is overwritten
            // even when false is returned. pos is never restored on a false return.
            resultValue = (T)num.Value;

            if (parseSuccess)
            {
                // .. und auf Bereich testen.
                return num.CheckRange();
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Same path as the overload above, except that minValue and maxValue go to the
        /// Number&lt;T&gt; constructor before TryParse and CheckRange run.
        /// </summary>
        public static Boolean ReadDecimalNumber<T>(String line, ref Int32 pos, out T resultValue, T minValue, T maxValue)
        {
            resultValue = default(T);
            String value = null;
            try
            {
                value = ReadDecimalNumberString(line, ref pos, resultValue.GetType());
                if (value.Length == 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            // Zahl holen ...
            Number<T> num = new Number<T>(minValue, maxValue);
            bool parseSuccess = num.TryParse(value);
            resultValue = (T)num.Value;

            if (parseSuccess)
            {
                // .. und auf Bereich testen. 
                return num.CheckRange();
            }
            else
                return false;
        }
        #endregion
    }
}
