/*
 * Returns Matched or NoMatch for a bound string. With IsNullChecker set, it tests for null, empty
 * or whitespace; otherwise it tests for exact, culture-sensitive equality with the converter
 * parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters;

[ValueConversion(typeof(string), typeof(object))]
public class StringToAnyConverter : IValueConverter
{
    public bool IsNullChecker { get; set; }
    public object? Matched { get; set; }
    public object? NoMatch { get; set; }

    public object? Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        if (!(argValue is string targetString))
        {
            // A non-string counts as a match only when IsNullChecker is set and the value is
            // actually null. Any other object gives NoMatch.
            return this.IsNullChecker && argValue == null ? this.Matched : this.NoMatch;
        }

        if (this.IsNullChecker)
        {
            return string.IsNullOrWhiteSpace(targetString) ? this.Matched : this.NoMatch;
        }

        // A missing or non-string parameter gives NoMatch. Parameter "Yes" matches "Yes" but not
        // "yes".
        return argParameter is string valueToMatch &&
               string.Equals(targetString, valueToMatch, StringComparison.CurrentCulture)
            ? this.Matched
            : this.NoMatch;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotImplementedException();
    }
}
