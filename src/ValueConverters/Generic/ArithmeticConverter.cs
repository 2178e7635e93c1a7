/*
 * Computes y = value * Multiply + Add for any value whose text parses as a double, and ConvertBack
 * inverts it. Values that do not parse, including null, pass through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

// add or multiply a specified value
public class ArithmeticConverter : IValueConverter
{
    public double Add { get; set; }
    public double Multiply { get; set; } = 1;

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // Parsing uses the current culture, not argCulture.
        if (!double.TryParse(argValue?.ToString(), out var dValue))
            return argValue;

        // Example: with Multiply 2 and Add 1, the input "3" gives 7.0.
        return dValue * this.Multiply + this.Add;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        if (!double.TryParse(argValue?.ToString(), out var dValue))
            return argValue;

        // ConvertBack of 7 gives (7 - 1) / 2 = 3. With Multiply 0, the double division yields
        // infinity or NaN instead of throwing.
        return (dValue - this.Add) / this.Multiply;
    }
}
