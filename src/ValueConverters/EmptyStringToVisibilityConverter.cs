/*
 * Shows the target only for a null or empty string and hides it, keeping its layout space, for any
 * non-empty text.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class EmptyStringToVisibilityConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Non-string sources become null through the as cast and so count as empty, making the
            // target visible.
            return string.IsNullOrEmpty(argValue as string) ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
