/*
 * Returns one of two arbitrary objects depending on whether the source is null, so XAML can pick
 * any value such as a brush or text; both default to null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class IsNullToAnyConverter : IValueConverter
    {
        public object IsNull { get; set; }
        public object NotNull { get; set; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return argValue != null ? NotNull : IsNull;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
