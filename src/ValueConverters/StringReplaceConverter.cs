/*
 * Replaces every OldValue with NewValue in a bound string and returns non-string values unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters;

[ValueConversion(typeof(string), typeof(string))]
public class StringReplaceConverter : IValueConverter
{
    public string? OldValue { get; set; }

    public string? NewValue { get; set; }

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // OldValue must be non-empty when a string arrives, because string.Replace throws on a
        // null or empty search value. A null NewValue removes the matches. For example, "_" with "
        // " turns "a_b" into "a b".
        return (argValue as string)?.Replace(this.OldValue, this.NewValue) ?? argValue;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotSupportedException("StringReplaceConverter doesn't implement ConvertBack!");
    }
}
