/*
 * Substitutes the converter parameter for a null or empty string and passes other strings through.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(String), typeof(String))]
    public class StringEmptyOrNullConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // A non-string such as an int fails the as cast and is also replaced by the parameter.
            // A whitespace-only string is kept.
            return string.IsNullOrEmpty(argValue as string) ? argParameter : argValue;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("StringEmptyOrNullConverter doesn't implement ConvertBack!");
        }
    }
}
