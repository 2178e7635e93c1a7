/*
 * Formats an int as text but shows nothing for zero or negatives: 5 becomes "5", while 0 and -3
 * become an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class IntToStringShowingOnlyPositiveValuesConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // The source must be a boxed int; other types make this cast throw.
            if((int)argValue <= 0)
            {
                return "";
            }

            return argValue.ToString();
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
