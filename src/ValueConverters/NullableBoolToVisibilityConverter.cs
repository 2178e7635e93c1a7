/*
 * Maps a nullable bool to one of three configurable visibilities; the defaults show the target
 * only for true and hide it for both false and null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class NullableBoolToVisibilityConverter : IValueConverter
    {
        public Visibility ValueForTrue { get; set; } = Visibility.Visible;
        public Visibility ValueForNull { get; set; } = Visibility.Hidden;
        public Visibility ValueForFalse { get; set; } = Visibility.Hidden;

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // ValueForNull is the starting result, so null and any non-bool source, such as the
            // string "true", end up with it.
            var result = ValueForNull;

            if (argValue is bool b)
                result = b ? ValueForTrue : ValueForFalse;
                 
            return result;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("NullableBoolToVisibilityConverter does not support ConvertBack");
        }

    }
}
