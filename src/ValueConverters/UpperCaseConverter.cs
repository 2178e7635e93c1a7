/*
 * Upper-cases a bound string using the current culture's rules. Null or any non-string becomes an
 * empty string, and back conversion always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters;

public class UpperCaseConverter : IValueConverter
{
    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return argValue is string value ? value.ToUpper() : string.Empty;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotImplementedException();
    }
}
