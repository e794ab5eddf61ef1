/*
 * Supplies named variable values to an expression parser as doubles, taken from the inputs
 * dictionary. A missing, null or unsupported value, or unparsable text, yields 0 and appends a
 * line to Error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SafePLC.MVVM.Model
{
	class UserVariableHolder
	{
		public Dictionary<String, object> inputs
		{
			get;
			set;
		}
		public String Error
		{
			get;
			set;
		}

		/// <summary>
		/// Types must match exactly. Double, int and uint are returned as double, while float, long
		/// or bool fall through to the unsupported-type error.
		/// </summary>
		public double UserVariableHandler(String name)
		{
			if (inputs.ContainsKey(name))
			{
				// Test for null value
				object inValue = inputs[name];
				if (inValue == null)
				{
					Error += "Expression Parser: Variable has null value. Using 0 instead null. Variable name: " + name + "\r\n";
				}
				else
				{
					// Test for double type
					if (inValue.GetType() == typeof(double))
						return (double)inValue;
					// Test for int type
					else if (inValue.GetType() == typeof(int))
						return (int)inValue;
					else if (inValue.GetType() == typeof(uint))
						return (uint)inValue;
					// Test for string type
					else if (inValue.GetType() == typeof(String))
					{
						{
							double parsed;
							// Uses invariant culture, so "1.5" parses to 1.5 but "1,5" fails.
							if (Double.TryParse((String)inValue, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
								return parsed;

							Error += "Expression Parser: Cannot parse value to double. Using 0 as replacement. Variable name: " + name + " Value: " + inValue.ToString() + "\r\n";
						}
					}
					// There is no such conversion
					else
						Error += "Expression Parser: Variable has not supported type. Using 0 as replacement. Variable name: " + name + " Type: " + inValue.GetType().ToString() + "\r\n";
				}
			}
			else
				Error += "Expression Parser: Missing variable in inputs. Using 0 as replacement. Variable name: " + name + "\r\n";
			return 0;
		}
	}
}
