/*
 * Returns true when the source is a null or empty string; any non-string value also gives true
 * because the as cast turns it into null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(string), typeof(string))]
    public class IsStringEmptyOrNullConverterToBoolean : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return string.IsNullOrEmpty(argValue as string);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("IsStringEmptyOrNullConverterToBoolean doesn't implement ConvertBack!");
        }
    }
}
