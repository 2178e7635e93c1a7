/*
 * Returns whether a bound int is greater than or equal to the integer given as the converter
 * parameter. Instance is a shared instance that can be referenced with x:Static.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using GARTARO.ResharperAnnotations;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

[ValueConversion(typeof(bool), typeof(bool))]
public class IsEqualOrGreaterThanConverter : IValueConverter
{
    public static readonly IValueConverter Instance = new IsEqualOrGreaterThanConverter();

    public object Convert(object value, Type targetType,
        [NotNull] object parameter, CultureInfo culture)
    {
        if (parameter == null)
            throw new InvalidDataException("parameter must not be null. Please set a Converter Parameter");
        // The value must be a boxed int or the cast throws. The parameter may be any object whose
        // text parses as an int: value 5 with "3" gives true, value 3 with "3" gives true, and
        // value 2 gives false.
        var valueAsInt = (int)value;
        var parameterAsInt = int.Parse(parameter.ToString());
        return valueAsInt >= parameterAsInt;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Back conversion always throws, so any binding using this converter must be one-way.
        throw new InvalidOperationException(
            "The method below has never been tested because I never needed it. Removed this exception and make sure the code works.");
    }
}
