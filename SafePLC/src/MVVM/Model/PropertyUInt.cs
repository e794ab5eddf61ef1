/*
 * An unsigned integer property kept in the signed ValueInt it inherits. Value and
 * PropertyGridValue cast the stored int back to UInt32, so in the default unchecked context large
 * values survive the round trip; 4294967295 is stored as -1 and read back unchanged. The Value
 * setter and ValueAdaptationFunction accept a UInt32 or a string read by GetUIntValueFromString.
 * ValueAdaptationFunction also runs the library property's adaptation function; when that function
 * changes the number, it replaces the value and returns a message describing the change.
 */
using System;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// This class designed to handle unsigned integer property.
    /// </summary>
    [DataContract]
    class PropertyUInt : PropertyInt
    {
        #region properties
        public override object PropertyGridValue
        {
            get
            {
                // Shows the unit as localized text next to the number when a unit is cached;
                // otherwise it returns the bare unsigned number.
                if (!string.IsNullOrEmpty(UnitCache))
                    return ((UInt32)ValueInt).ToString() + " " + LocalizationMgr.GetString(UnitCache);
                else
                    return (UInt32)ValueInt;
            }
        }
        public override object Value
        {
            set
            {
                uint uintValue;
                // A UInt32 is stored as it is, and a string is parsed. Any other type, or a string
                // that cannot be parsed, is ignored and the value stays unchanged.
                if (value is UInt32)
                {
                    ValueInt = (Int32)((UInt32) value);
                    return;
                }
                if ( (value is String) && (GetUIntValueFromString((String)value, out uintValue)))
                {
                    ValueInt = (Int32)uintValue;
                }
            }
            get { return (UInt32)ValueInt; }
        }

        public override string ValueAdaptationFunction(ref object value, ElementObjectVM ownerVM)
        {
            // if we set a string, we will try to parse it into number
            UInt32 uintValue;
            // Parsing first lets the UInt32 branch below handle text input too. Because value is
            // passed by ref, the caller gets the parsed number back even when no adaptation runs.
            if ((value is String) && (GetUIntValueFromString((String)value, out uintValue)))
            {
                value = uintValue;
            }
            
            if (value is UInt32)
            {
                LibraryPropertyUInt libraryPropertyInt = LibraryProperty as LibraryPropertyUInt;
                // With no adaptation function there is nothing to adapt, and null means no
                // message.
                if ((libraryPropertyInt == null) || (libraryPropertyInt.AdaptationFunction == null))
                    return null;

                string error = null;
                PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, libraryPropertyInt.AdaptationFunction, ref error);
                libraryPropertyInt.AdaptationFunction.Inputs["Value"] = value;
                // Description is cleared before each run, so only a description set by this run
                // can replace the generic message.
                libraryPropertyInt.AdaptationFunction.Inputs["Description"] = "";
                if (HasUnit)
                    libraryPropertyInt.AdaptationFunction.Inputs["Unit"] = LocalizationMgr.GetString(UnitCache);
                else
                    libraryPropertyInt.AdaptationFunction.Inputs["Unit"] = "";
                libraryPropertyInt.AdaptationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
                string errorString = "";
                // On a script error, null is returned and value keeps the number it had before
                // adaptation.
                UInt32 returnValue = (UInt32)libraryPropertyInt.AdaptationFunction.GetIntValue(ref errorString);
                if (!string.IsNullOrEmpty(errorString))
                    return null;

                // An unchanged result gives null and no message. A changed one replaces value and
                // returns either the script's Description or a localized message; for example, 7
                // adapted to 8 with unit "ms" is reported as "7 ms" and "8 ms".
                if (returnValue != (UInt32)value)
                {
                    if ((libraryPropertyInt.AdaptationFunction.Inputs["Description"] != null) && (!string.IsNullOrEmpty((string)libraryPropertyInt.AdaptationFunction.Inputs["Description"])))
                    {
                        value = returnValue;
                        return (string)libraryPropertyInt.AdaptationFunction.Inputs["Description"];
                    }
                    else
                    {
                        string newMessage;
                        if ( HasUnit )
                            newMessage = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", ValueToLocalizedValue((UInt32)value) + " " + libraryPropertyInt.AdaptationFunction.Inputs["Unit"],
                                                                                ValueToLocalizedValue(returnValue) + " " + libraryPropertyInt.AdaptationFunction.Inputs["Unit"]);
                        else
                            newMessage = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", ValueToLocalizedValue((UInt32)value),
                                                                                ValueToLocalizedValue(returnValue));
                        value = returnValue;
                        
                        return newMessage;
                    }
                }
            }
            
            return null;
        }

        #endregion

        #region methods
        /// <summary>
        /// Reads a number from text such as "250", "0x1F", "250 ms" or "250ms". The whole string is
        /// tried first; otherwise the text before the first space is used, or trailing non-digits
        /// are trimmed.
        /// </summary>
        private static bool GetUIntValueFromString(string value, out UInt32 uintValue)
        {
            Int32 intValue;
            bool success = false;
            // case 1: try to, take complete string as a parameter (hex numbers included)
            success = MathUtils.TryParseIntegerOrHexNumber(value, out intValue);
            // The out value is assigned even on failure, so it is always set before the method
            // returns.
            uintValue = (UInt32)intValue;
            if (success)
                return true;

            // case 2: try text until first space, process string end of numbers at the end (hex numbers are excluded)
            int spaceIndex = value.IndexOf(' ', value.Length - value.TrimStart().Length);
            string targetValue = null;
            if ((spaceIndex != -1) && (spaceIndex > 0))
            {
                targetValue = value.Substring(0, spaceIndex);
            }
            else if ((value.IndexOf("0x") != 0) && (value.IndexOf("0X") != 0))
            {
                // move from the end till first number found
                targetValue = value;
                // Strips trailing non-digits one at a time, so "250ms" becomes "250" and "ms"
                // becomes empty, which then returns false.
                while ((targetValue.Length > 0) && (!char.IsNumber(targetValue, targetValue.Length - 1)))
                    targetValue = targetValue.Substring(0, targetValue.Length - 1);
            }
            if (!String.IsNullOrEmpty(targetValue))
            {
                success = MathUtils.TryParseIntegerOrHexNumber(targetValue, out intValue);
                uintValue = (UInt32)intValue;
                return success;
            }
            return false;
        }
        #endregion
    }
}
