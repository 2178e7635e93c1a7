/*
 * Wraps a WPF Color in a new SolidColorBrush on each conversion; any other input yields the
 * transparent brush, and conversion back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(Color), typeof(Brush))]
    public class ColorToBrushConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (argValue is Color color)
                return new SolidColorBrush(color);

            // This covers null and non-Color sources, so the target never receives a null brush.
            return Brushes.Transparent;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
