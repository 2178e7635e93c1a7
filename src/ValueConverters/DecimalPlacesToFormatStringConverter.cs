/*
 * Builds a fixed-point numeric format string from a digit count, for example 3 gives "F3".
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class DecimalPlacesToFormatStringConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Used when the source is not an int, which gives "F2".
            int digits = 2;
            if ( argValue is int iv)
                digits = iv;

            return "F" + digits.ToString();
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
