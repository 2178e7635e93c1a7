/*
 * Divides a bound double width by s_colorCount, which is 7, without rounding. Non-doubles become
 * null, and back conversion always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters;

public class WidthToColorSampleCountConverter : IValueConverter
{
    private static readonly double s_colorCount = 7;

    public object? Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // Example: 350 gives 50.0 and 100 gives about 14.29. An int width is not a double, so it
        // returns null.
        return argValue is not double value ? null : value / s_colorCount;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new InvalidOperationException("WidthToColorSampleCountConverter doesn't implement ConvertBack!");
    }
}
