/*
 * Converts a double to a pixel GridLength and back to its numeric Value; the back conversion drops
 * the unit, so 2* returns just 2.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class GridLengthConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return new GridLength((double)argValue);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return ((GridLength)argValue).Value;
        }
    }
}
