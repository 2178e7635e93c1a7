/*
 * Passes a bound string through the UpperFirstChar extension. Null and non-string values become an
 * empty string, and back conversion always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using GARTARO.C1.Framework.Extensions;

namespace GARTARO.C1.UI.Framework.ValueConverters;

public class ToFirstCharUpperConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is string stringValue ? stringValue.UpperFirstChar() : "";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
