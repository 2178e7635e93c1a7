/*
 * Trims leading and trailing whitespace in both directions, so a two-way binding also writes the
 * trimmed text back. Non-strings become null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters;

[ValueConversion(typeof(string), typeof(string))]
public class StringTrimmer : IValueConverter
{
    public object? Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return (argValue as string)?.Trim();
    }

    public object? ConvertBack(object? argValue, Type argTargetType, object? argParameter, CultureInfo argCulture)
    {
        return (argValue as string)?.Trim();
    }
}
