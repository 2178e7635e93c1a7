/*
 * Collapses the target when the source is a null or empty string and shows it otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(string), typeof(bool))]
    public class EmptyStringToCollapsedVisibilityConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // The as cast yields null for non-strings, so an int or any other object also
            // collapses the target.
            return string.IsNullOrEmpty(argValue as string) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
