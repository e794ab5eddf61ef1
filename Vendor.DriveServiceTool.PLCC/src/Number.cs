using System;
using System.Globalization;

namespace Vendor.DriveServiceTool.PLCC;

/// <summary>
/// Supporting numeric data types only!
/// </summary>
/// <typeparam name="T">The type.</typeparam>
public class Number<T>
{
    private readonly Type[] types =
    {
        typeof(char),
        typeof(byte),
        typeof(short),
        typeof(ushort),
        typeof(int),
        typeof(uint),
        typeof(long),
        typeof(ulong),
        typeof(float),
        typeof(double)
    };

    private object _minValue;
    private object _maxValue;

    private readonly Type _t = typeof(T);
    private object _value = default(T);

    /// <summary>
    /// constructor
    /// </summary>
    public Number()
    {
        // Each branch sets the limits to the full range of T, so a Number built without limits
        // accepts every value of its type.
        if (_t == typeof(char))
        {
            Value = (char)0;
            _minValue = char.MinValue;
            _maxValue = char.MaxValue;
        }
        else if (_t == typeof(byte))
        {
            Value = (byte)0;
            _minValue = byte.MinValue;
            _maxValue = byte.MaxValue;
        }
        else if (_t == typeof(short))
        {
            Value = (short)0;
            _minValue = short.MinValue;
            _maxValue = short.MaxValue;
        }
        else if (_t == typeof(ushort))
        {
            Value = (ushort)0;
            _minValue = ushort.MinValue;
            _maxValue = ushort.MaxValue;
        }
        else if (_t == typeof(int))
        {
            Value = (int)0;
            _minValue = int.MinValue;
            _maxValue = int.MaxValue;
        }
        else if (_t == typeof(uint))
        {
            Value = (uint)0;
            _minValue = uint.MinValue;
            _maxValue = uint.MaxValue;
        }
        else if (_t == typeof(long))
        {
            Value = (long)0;
            _minValue = long.MinValue;
            _maxValue = long.MaxValue;
        }
        else if (_t == typeof(ulong))
        {
            Value = (ulong)0;
            _minValue = ulong.MinValue;
            _maxValue = ulong.MaxValue;
        }
        else if (_t == typeof(float))
        {
            Value = (float)0;
            _minValue = float.MinValue;
            _maxValue = float.MaxValue;
        }
        else if (_t == typeof(double))
        {
            Value = (double)0;
            _minValue = double.MinValue;
            _maxValue = double.MaxValue;
        }
        else
        {
            // Any T outside the listed types fails here at construction, so a Number that exists
            // always has one of the ten supported types.
            throw new Exception(
                string.Format("Data type '{0}' is not a supported number type!", _t));
        }
    }

    /// <summary>
    /// constructor
    /// </summary>
    public Number(T value)
        : this()
    {
        // Set after this() so the given value replaces the zero that the parameterless constructor
        // stored.
        _value = value;
    }

    /// <summary>
    /// constructor
    /// </summary>
    public Number(T value, T minValue, T maxValue)
        : this()
    {
        _value = value;
        _minValue = minValue;
        _maxValue = maxValue;
    }

    /// <summary>
    /// constructor
    /// </summary>
    public Number(T minValue, T maxValue)
        : this()
    {
        // Value stays at the zero set by this().
        _minValue = minValue;
        _maxValue = maxValue;
    }

    /// <summary>
    /// evaluate range for the supported data types!
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>Is the range correct?</returns>
    public bool CheckRange(T value)
    {
        // MinValue and MaxValue are object, so the comparison is bound at run time; a limit set
        // through the setters to a type that has no comparison with T throws a
        // RuntimeBinderException here instead of returning false.
        return value >= (dynamic)MinValue && value <= (dynamic)MaxValue;
    }

    /// <summary>
    /// evaluate range for the supported data types!
    /// </summary>
    /// <returns>Is the range correct?</returns>
    public bool CheckRange()
    {
        // Value is object, so the dynamic cast lets the call resolve to CheckRange(T); if Value
        // holds another type than T, binding fails at run time.
        return CheckRange((dynamic)Value);
    }

    /// <summary>
    /// try parse!
    /// </summary>
    /// <param name="sval">The string value.</param>
    /// <returns>Could be parsed correctly?</returns>
    public bool TryParse(string sval)
    {
        // The caught exception covers bad format, overflow and a null string; Value is only
        // changed when parsing succeeds.
        try
        {
            Value = Parse(sval, _t);
            return true;
        }
        catch
        {
            //intentionally
            return false;
        }
    }

    /// <summary>
    /// parse!
    /// </summary>
    /// <param name="sval">The string value.</param>
    public void Parse(string sval)
    {
        Value = Parse(sval, _t);
    }

    /// <summary>
    /// Parses the supported data types.
    /// </summary>
    /// <param name="sval">The string value.</param>
    /// <param name="result">The parsed number.</param>
    /// <param name="t">The type.</param>
    /// <returns>Success?</returns>
    public static bool TryParse(string sval, out object result, Type t)
    {
        try
        {
            result = Parse(sval, t);
            return true;
        }
        catch
        {
            // On failure result is null, not a zero of the type.
            result = null;
            return false;
        }
    }

    /// <summary>
    /// Parses the supported data types.
    /// </summary>
    /// <param name="sval">The string value.</param>
    /// <param name="t">The type.</param>
    /// <returns>The parsed number.</returns>
    public static object Parse(string sval, Type t)
    {
        if (t == typeof(char))
        {
            // char.Parse takes no culture and accepts exactly one character, so "65" fails rather
            // than giving 'A'.
            return char.Parse(sval);
        }
        if (t == typeof(byte))
        {
            return byte.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(short))
        {
            return short.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(ushort))
        {
            return ushort.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(int))
        {
            return int.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(uint))
        {
            return uint.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(long))
        {
            return long.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(ulong))
        {
            return ulong.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(float))
        {
            // The invariant culture reads '.' as the decimal separator, so "1.5" gives 1.5 on
            // every machine and "1,5" is not read as one and a half.
            return float.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        if (t == typeof(double))
        {
            return double.Parse(sval,
                CultureInfo.InvariantCulture);
        }
        // Same check as the constructor, so the static overloads also reject every type outside
        // the ten listed there.
        throw new Exception(
            string.Format("Data type '{0}' is not a supported number type!", t));
    }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    public object Value
    {
        get => _value;
        // No type or range check is made, so any object can be stored; CheckRange is the only
        // place limits are applied.
        set => _value = value;
    }

    /// <summary>
    /// Gets or sets the minimum value.
    /// </summary>
    /// <value>
    /// The minimum value.
    /// </value>
    public object MinValue
    {
        get => _minValue;
        set => _minValue = value;
    }

    /// <summary>
    /// Gets or sets the maximum value.
    /// </summary>
    /// <value>
    /// The maximum value.
    /// </value>
    public object MaxValue
    {
        get => _maxValue;
        set => _maxValue = value;
    }
}
