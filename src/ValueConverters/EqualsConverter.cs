/*
 * Compares the bound value with the converter parameter, and maps a true coming back to that
 * parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class EqualsConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Uses the value's own Equals, so types must match: boxed 1 against the string "1" is
            // false; a null source gives null, not false.
            return argValue?.Equals(argParameter);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Anything but true returns Binding.DoNothing, which leaves the source unchanged.
            return argValue != null && argValue.Equals(true) ? argParameter : Binding.DoNothing;
        }
    }
}
