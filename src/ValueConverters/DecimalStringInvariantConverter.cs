/*
 * Parses text as a decimal with the invariant culture and formats decimals back the same way, so
 * the dot is the decimal separator whatever the UI culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(string), typeof(decimal))]
    public class DecimalStringInvariantConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // A failed parse, null included, leaves the out value at 0, which is returned;
            // "1,234.5" parses to 1234.5.
            decimal.TryParse(argValue?.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal resultValue);
            return resultValue;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return ((decimal)argValue).ToString(CultureInfo.InvariantCulture);
        }
    }
}
